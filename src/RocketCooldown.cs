using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the RocketCooldown upgrade is shown.
/// </summary>
public class RocketCooldown : State
{
    public override string Name { get { return "RocketCooldown"; } }
}
