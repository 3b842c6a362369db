/// <summary>
/// Upgrade screen model: the chosen upgrade and its panel index, the upgrade machine and the buy and pick commands.
/// </summary>
public class UpgradeViewModel : ViewModel
{
    /// <summary>
    /// UpgradeIntention and EnableGameObject are separate values, and nothing here keeps the int in
    /// step with the enum, so changing one leaves the other as it was.
    /// </summary>
    public P<UpgradeIntention> _UpgradeIntentionProperty;
    /// <summary>
    /// A plain int with no range check; any value, including a negative one or one above 19, is
    /// stored as given.
    /// </summary>
    public P<int> _EnableGameObjectProperty;
    /// <summary>
    /// Created in Bind. Unlike the choosing commands in TeamInfoViewModel, no command here fires a
    /// trigger on this machine.
    /// </summary>
    public UpgradeStateMachine _UpgradeStateProperty;
    /// <summary>
    /// A plain field with no P&lt;T&gt;, so setting ParentMapMenu raises no notification.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;

    public UpgradeViewModel(UpgradeControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public UpgradeViewModel() : base() {}

    public override void Bind()
    {
        // The base binds first. All three members are made in this method, so reading them before
        // Bind hits null fields.
        base.Bind();
        _UpgradeIntentionProperty = new P<UpgradeIntention>(this, "UpgradeIntention");
        _EnableGameObjectProperty = new P<int>(this, "EnableGameObject");
        _UpgradeStateProperty = new UpgradeStateMachine(this, "UpgradeState");
    }

    public virtual UpgradeIntention UpgradeIntention { get { return _UpgradeIntentionProperty.Value; } set { _UpgradeIntentionProperty.Value = value; } }
    public virtual int EnableGameObject { get { return _EnableGameObjectProperty.Value; } set { _EnableGameObjectProperty.Value = value; } }

    public virtual MapMenuViewModel ParentMapMenu { get { return _ParentMapMenu; } set { _ParentMapMenu = value; } }

    /// <summary>
    /// cmdUpgrade carries the int argument. The twenty pick commands below, one per upgrade, and
    /// cmdCheckUpdate send only the view model.
    /// </summary>
    public virtual CommandWithSenderAndArgument<UpgradeViewModel, int> cmdUpgrade { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayMoneyDropAmount { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayStateReward { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseCritChange { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseBaseHP { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombAOE { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombDamage { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombCooldown { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombMiniStun { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketAOE { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDamage { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketCooldown { get; set; }
    /// <summary>
    /// Named Duble while the enum member and state class are RocketDouble; wiring goes by this
    /// property name, not by the enum.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDuble { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtDuration { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtCooldown { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondDuration { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondCooldown { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdSprint { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdVanguard { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdCaptain { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdComeToUs { get; set; }
    public virtual CommandWithSender<UpgradeViewModel> cmdCheckUpdate { get; set; }

    protected override void WireCommands(Controller controller)
    {
        // An 'as' cast: a controller of another type leaves this null, and the first command
        // creation below then fails.
        var typedController = controller as UpgradeControllerBase;
        // Each command forwards straight to the controller method of the same name, with no
        // state-machine step after it.
        cmdUpgrade = new CommandWithSenderAndArgument<UpgradeViewModel, int>(this, typedController.cmdUpgrade);
        cmdPlayMoneyDropAmount = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdPlayMoneyDropAmount);
        cmdPlayStateReward = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdPlayStateReward);
        cmdPlayIncreaseCritChange = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdPlayIncreaseCritChange);
        cmdPlayIncreaseBaseHP = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdPlayIncreaseBaseHP);
        cmdBombAOE = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdBombAOE);
        cmdBombDamage = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdBombDamage);
        cmdBombCooldown = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdBombCooldown);
        cmdBombMiniStun = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdBombMiniStun);
        cmdRocketAOE = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdRocketAOE);
        cmdRocketDamage = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdRocketDamage);
        cmdRocketCooldown = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdRocketCooldown);
        cmdRocketDuble = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdRocketDuble);
        cmdStopTimeFirtDuration = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdStopTimeFirtDuration);
        cmdStopTimeFirtCooldown = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdStopTimeFirtCooldown);
        cmdStopTimeSecondDuration = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdStopTimeSecondDuration);
        cmdStopTimeSecondCooldown = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdStopTimeSecondCooldown);
        cmdSprint = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdSprint);
        cmdVanguard = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdVanguard);
        cmdCaptain = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdCaptain);
        cmdComeToUs = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdComeToUs);
        cmdCheckUpdate = new CommandWithSender<UpgradeViewModel>(this, typedController.cmdCheckUpdate);
    }
}
