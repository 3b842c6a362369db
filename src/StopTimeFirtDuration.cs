using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the StopTimeFirtDuration upgrade is shown.
/// </summary>
public class StopTimeFirtDuration : State
{
    public override string Name { get { return "StopTimeFirtDuration"; } }
}
