/// <summary>
/// Generated base of the range soldier controller: routes Initialize and makes new range soldiers.
/// </summary>
public abstract class SoldierRangeControllerBase : SoldierController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldierRange(((SoldierRangeViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierRange(SoldierRangeViewModel soldierRange) { }

    public virtual SoldierRangeViewModel CreateSoldierRange() { return new SoldierRangeViewModel(this); }
}
