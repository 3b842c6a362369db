/// <summary>
/// Generated base of the flying soldier controller: routes Initialize, makes new flying soldiers
/// and declares the lane commands.
/// </summary>
public abstract class SoldierFlyControllerBase : SoldierController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldierFly(((SoldierFlyViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierFly(SoldierFlyViewModel soldierFly) { }

    public virtual SoldierFlyViewModel CreateSoldierFly() { return new SoldierFlyViewModel(this); }

    public virtual void cmdLaneOne(SoldierFlyViewModel soldierFly) { }

    public virtual void cmdLaneTwo(SoldierFlyViewModel soldierFly) { }

    public virtual void cmdLaneThree(SoldierFlyViewModel soldierFly) { }
}
