/// <summary>
/// Generated base controller for the player's base; the handlers are no-ops here.
/// </summary>
public abstract class PlayerControllerBase : DamageadbleController
{
    public virtual void NotPassLevel(PlayerViewModel player) { }

    public virtual void cmdUpdateHealth(PlayerViewModel player, int arg) { }
}
