using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the Sprint upgrade is shown.
/// </summary>
public class Sprint : State
{
    public override string Name { get { return "Sprint"; } }
}
