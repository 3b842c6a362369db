/// <summary>
/// Generated base of the melee soldier controller: routes Initialize and makes new melee soldiers.
/// </summary>
public abstract class SoldierMeleeControllerBase : SoldierController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldierMelee(((SoldierMeleeViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierMelee(SoldierMeleeViewModel soldierMelee) { }

    public virtual SoldierMeleeViewModel CreateSoldierMelee() { return new SoldierMeleeViewModel(this); }
}
