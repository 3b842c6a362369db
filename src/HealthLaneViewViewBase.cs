/// <summary>
/// Lane view base: reacts to the lane's health and to its dead command.
/// </summary>
public class HealthLaneViewViewBase : HealthLaneViewBase
{
    public virtual void HealthChanged(float value)
    {
    }

    public virtual void cmdDeadExecuted()
    {
    }

    public override void Bind()
    {
        base.Bind();
        this.BindProperty<float>(HealthLane._HealthProperty, this.HealthChanged, true);
        this.BindCommandExecuted(HealthLane.cmdDead, this.cmdDeadExecuted);
    }
}
