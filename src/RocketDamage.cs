using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the RocketDamage upgrade is shown.
/// </summary>
public class RocketDamage : State
{
    public override string Name { get { return "RocketDamage"; } }
}
