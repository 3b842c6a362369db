using UnityEngine;

/// <summary>
/// Generated controller base of the rocket; it extends the damage skills controller, so the
/// rocket's damage and blast upgrades apply.
/// </summary>
public abstract class RocketControllerBase : DamageSkillsController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeRocket(((RocketViewModel)(viewModel)));
    }

    public virtual void InitializeRocket(RocketViewModel rocket) { }
    public virtual void Double(RocketViewModel rocket) { }
}
