/// <summary>
/// Generated base of the soldier controller: routes Initialize and declares the soldier commands.
/// </summary>
public abstract class SoldierControllerBase : DamageadbleController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldier(((SoldierViewModel)(viewModel)));
    }

    public virtual void InitializeSoldier(SoldierViewModel soldier) { }

    public virtual void cmdStop(SoldierViewModel soldier) { }

    public virtual void cmdAttack(SoldierViewModel soldier) { }

    public virtual void cmdMove(SoldierViewModel soldier) { }
}
