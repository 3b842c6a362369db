using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the StopTimeSecondDuration upgrade is shown.
/// </summary>
public class StopTimeSecondDuration : State
{
    public override string Name { get { return "StopTimeSecondDuration"; } }
}
