using Invert.StateMachine;

/// <summary>
/// Upgrade screen state: the BombMiniStun upgrade is shown.
/// </summary>
public class BombMiniStun : State
{
    public override string Name { get { return "BombMiniStun"; } }
}
