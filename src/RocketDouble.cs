using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the RocketDouble upgrade is shown.
/// </summary>
public class RocketDouble : State
{
    public override string Name { get { return "RocketDouble"; } }
}
