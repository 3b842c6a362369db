using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the StopTimeFirtCooldown upgrade is shown.
/// </summary>
public class StopTimeFirtCooldown : State
{
    public override string Name { get { return "StopTimeFirtCooldown"; } }
}
