using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the RocketAOE upgrade is shown.
/// </summary>
public class RocketAOE : State
{
    public override string Name { get { return "RocketAOE"; } }
}
