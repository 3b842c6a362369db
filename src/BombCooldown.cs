using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the BombCooldown upgrade is shown.
/// </summary>
public class BombCooldown : State
{
    public override string Name { get { return "BombCooldown"; } }
}
