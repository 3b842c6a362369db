using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the StopTimeSecondCooldown upgrade is shown.
/// </summary>
public class StopTimeSecondCooldown : State
{
    public override string Name { get { return "StopTimeSecondCooldown"; } }
}
