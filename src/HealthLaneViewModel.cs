/// <summary>
/// One lane of the player's base, with its own health and a link to the player.
/// </summary>
public class HealthLaneViewModel : ViewModel
{
    /// <summary>
    /// This is public so HealthLaneViewViewBase can bind HealthChanged to it. It stays null until
    /// Bind runs, and the Health accessors need it.
    /// </summary>
    public P<float> _HealthProperty;

    public HealthLaneViewModel(HealthLaneControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public HealthLaneViewModel() { }

    public override void Bind()
    {
        base.Bind();
        _HealthProperty = new P<float>(this, "Health");
    }

    public virtual float Health { get { return _HealthProperty.Value; } set { _HealthProperty.Value = value; } }

    /// <summary>
    /// This is a plain property. When it is set, HealthLaneController also subtracts each lane hit
    /// from this player's Health.
    /// </summary>
    public virtual PlayerViewModel ParentPlayer { get; set; }

    public virtual CommandWithSenderAndArgument<HealthLaneViewModel, float> cmdUpdateToPlayer { get; set; }

    public virtual CommandWithSender<HealthLaneViewModel> cmdDead { get; set; }

    protected override void WireCommands(Controller controller)
    {
        var ctx = controller as HealthLaneControllerBase;
        cmdUpdateToPlayer = new CommandWithSenderAndArgument<HealthLaneViewModel, float>(this, ctx.cmdUpdateToPlayer);
        // cmdDead reaches an empty base handler, but the lane view still reacts to it through
        // BindCommandExecuted.
        cmdDead = new CommandWithSender<HealthLaneViewModel>(this, ctx.cmdDead);
    }
}
