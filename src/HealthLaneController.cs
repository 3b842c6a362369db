/// <summary>
/// A zombie at a lane takes the amount off the lane and off the player it belongs to.
/// </summary>
public class HealthLaneController : HealthLaneControllerBase
{
    public override void cmdUpdateToPlayer(HealthLaneViewModel healthLane, float arg)
    {
        base.cmdUpdateToPlayer(healthLane, arg);
        healthLane.Health -= arg;
        if (healthLane.ParentPlayer != null) healthLane.ParentPlayer.Health -= arg;
    }
}
