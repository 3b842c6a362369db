/// <summary>
/// Generated base controller for a lane of the player's base; the handlers are no-ops here.
/// </summary>
public abstract class HealthLaneControllerBase : Controller
{
    public virtual void cmdUpdateToPlayer(HealthLaneViewModel healthLane, float arg) { }

    public virtual void cmdDead(HealthLaneViewModel healthLane) { }
}
