using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the BombDamage upgrade is shown.
/// </summary>
public class BombDamage : State
{
    public override string Name { get { return "BombDamage"; } }
}
