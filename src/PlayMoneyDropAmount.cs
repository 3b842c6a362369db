using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the PlayMoneyDropAmount upgrade is shown.
/// </summary>
public class PlayMoneyDropAmount : State
{
    public override string Name { get { return "PlayMoneyDropAmount"; } }
}
