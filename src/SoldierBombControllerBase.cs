/// <summary>
/// Generated base of the bomb soldier controller: routes Initialize and makes new bomb soldiers.
/// </summary>
public abstract class SoldierBombControllerBase : SoldierController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldierBomb(((SoldierBombViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierBomb(SoldierBombViewModel soldierBomb) { }

    public virtual SoldierBombViewModel CreateSoldierBomb() { return new SoldierBombViewModel(this); }
}
