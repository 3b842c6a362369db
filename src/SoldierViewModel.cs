/// <summary>
/// A damageable soldier: walking speed, the attack flag, the stop/attack/move commands and the
/// troop manager that spawned it.
/// </summary>
public class SoldierViewModel : DamageadbleViewModel
{
    /// <summary>
    /// Both backing properties are created only in Bind, so Speed, ShouldAttack and their Property
    /// getters read a null field until Bind has run.
    /// </summary>
    public P<float> _SpeedProperty;
    public P<bool> _ShouldAttackProperty;

    public SoldierViewModel(SoldierControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierViewModel() { }

    public override void Bind()
    {
        // base.Bind runs first, so the inherited properties exist before this level adds its own
        // two.
        base.Bind();
        _SpeedProperty = new P<float>(this, "Speed");
        _ShouldAttackProperty = new P<bool>(this, "ShouldAttack");
    }

    /// <summary>
    /// Hands out the observable P&lt;float&gt; itself for subscribers, while Speed below reads and
    /// writes only its current value.
    /// </summary>
    public virtual P<float> SpeedProperty { get { return _SpeedProperty; } }

    public virtual float Speed { get { return _SpeedProperty.Value; } set { _SpeedProperty.Value = value; } }

    public virtual P<bool> ShouldAttackProperty { get { return _ShouldAttackProperty; } }

    public virtual bool ShouldAttack { get { return _ShouldAttackProperty.Value; } set { _ShouldAttackProperty.Value = value; } }

    /// <summary>
    /// A plain auto-property rather than a P&lt;T&gt;, so assigning the parent raises no property
    /// notification.
    /// </summary>
    public virtual CreateSoldierManagerViewModel ParentCreateSoldierManager { get; set; }

    public virtual CommandWithSender<SoldierViewModel> cmdStop { get; set; }

    public virtual CommandWithSender<SoldierViewModel> cmdAttack { get; set; }

    public virtual CommandWithSender<SoldierViewModel> cmdMove { get; set; }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // An 'as' cast: a controller that is not a SoldierControllerBase leaves this null, and
        // building the three commands below then fails during wiring.
        var typedController = controller as SoldierControllerBase;
        cmdStop = new CommandWithSender<SoldierViewModel>(this, typedController.cmdStop);
        cmdAttack = new CommandWithSender<SoldierViewModel>(this, typedController.cmdAttack);
        cmdMove = new CommandWithSender<SoldierViewModel>(this, typedController.cmdMove);
    }
}
