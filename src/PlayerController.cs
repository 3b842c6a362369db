/// <summary>
/// The player's base: cmdUpdateHealth sets its health, NotPassLevel fails the level through the
/// level manager the player holds (UpdateHealth).
/// </summary>
public class PlayerController : PlayerControllerBase
{
    public override void NotPassLevel(PlayerViewModel player)
    {
        base.NotPassLevel(player);
        if (player.UpdateHealth != null) player.UpdateHealth.NotPassLevel.Execute(null);
    }

    public override void cmdUpdateHealth(PlayerViewModel player, int arg)
    {
        base.cmdUpdateHealth(player, arg);
        player.Health = arg;
    }
}
