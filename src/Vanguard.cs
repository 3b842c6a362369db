using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the Vanguard upgrade is shown.
/// </summary>
public class Vanguard : State
{
    public override string Name { get { return "Vanguard"; } }
}
