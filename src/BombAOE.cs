using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the BombAOE upgrade is shown.
/// </summary>
public class BombAOE : State
{
    public override string Name { get { return "BombAOE"; } }
}
