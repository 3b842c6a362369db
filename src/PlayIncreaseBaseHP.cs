using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the PlayIncreaseBaseHP upgrade is shown.
/// </summary>
public class PlayIncreaseBaseHP : State
{
    public override string Name { get { return "PlayIncreaseBaseHP"; } }
}
