using UnityEngine;

/// <summary>
/// Generated controller base of the bomb; it extends the damage skills controller.
/// </summary>
public abstract class BombControllerBase : DamageSkillsController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeBomb(((BombViewModel)(viewModel)));
    }

    public virtual void InitializeBomb(BombViewModel bomb) { }
    public virtual void MiniStun(BombViewModel bomb) { }
    public virtual void cmdTimeActive(BombViewModel bomb, float arg) { }
    public virtual void cmdTimeStun(BombViewModel bomb, float arg) { }
}
