/// <summary>
/// Team screen model: the chosen fighter and stat, the generic and per-fighter stat levels, the fighter and stat
/// machines (moved by the choosing commands) and the training commands.
/// </summary>
public class TeamInfoViewModel : ViewModel
{
    /// <summary>
    /// The two intentions hold the chosen fighter and stat as values. Their setters only write the
    /// property, and the machines below move only through the choosing commands in WireCommands.
    /// </summary>
    public P<CharacterIntention> _CharacterIntentionProperty;
    public P<TrainIntention> _TrainIntentionProperty;
    /// <summary>
    /// Damage through Firerate form the unprefixed stat group. The Red, Purple and Green groups
    /// repeat the same five stats for each fighter, in TrainIntention order: Damage, Special,
    /// Reload, Clip, Firerate.
    /// </summary>
    public P<float> _DamageProperty;
    public P<float> _SpecialProperty;
    public P<float> _ReloadProperty;
    /// <summary>
    /// Clip values are floats here while ZombieGameConfig keeps clip sizes as ints, so storing
    /// RedClip (30) here converts it implicitly to 30f.
    /// </summary>
    public P<float> _ClipProperty;
    public P<float> _FirerateProperty;
    public P<float> _RedDamageProperty;
    public P<float> _RedSpecialProperty;
    public P<float> _RedReloadProperty;
    public P<float> _RedClipProperty;
    public P<float> _RedFirerateProperty;
    public P<float> _PurpleDamageProperty;
    public P<float> _PurpleSpecialProperty;
    public P<float> _PurpleReloadProperty;
    public P<float> _PurpleClipProperty;
    public P<float> _PurpleFirerateProperty;
    public P<float> _GreenDamageProperty;
    public P<float> _GreenSpecialProperty;
    public P<float> _GreenReloadProperty;
    public P<float> _GreenClipProperty;
    public P<float> _GreenFirerateProperty;
    /// <summary>
    /// TeamInfoState tracks the fighter choice through GoRed, GoPurple and GoGreen, and
    /// TeamInfoTrainState tracks the stat choice through GoDamage to GoFirerate. Both are public
    /// fields with no property wrapper.
    /// </summary>
    public TeamInfoStateMachine _TeamInfoStateProperty;
    public TeamInfoTrainStateMachine _TeamInfoTrainStateProperty;
    /// <summary>
    /// A plain field with no P&lt;T&gt;, so assigning ParentMapMenu notifies no subscriber.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;

    public TeamInfoViewModel(TeamInfoControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public TeamInfoViewModel() : base() {}

    public override void Bind()
    {
        // Every P<T>, both machines included, is created in this method, so reading any property
        // before Bind hits a null backing field.
        base.Bind();
        _CharacterIntentionProperty = new P<CharacterIntention>(this, "CharacterIntention");
        _TrainIntentionProperty = new P<TrainIntention>(this, "TrainIntention");
        _DamageProperty = new P<float>(this, "Damage");
        _SpecialProperty = new P<float>(this, "Special");
        _ReloadProperty = new P<float>(this, "Reload");
        _ClipProperty = new P<float>(this, "Clip");
        _FirerateProperty = new P<float>(this, "Firerate");
        _RedDamageProperty = new P<float>(this, "RedDamage");
        _RedSpecialProperty = new P<float>(this, "RedSpecial");
        _RedReloadProperty = new P<float>(this, "RedReload");
        _RedClipProperty = new P<float>(this, "RedClip");
        _RedFirerateProperty = new P<float>(this, "RedFirerate");
        _PurpleDamageProperty = new P<float>(this, "PurpleDamage");
        _PurpleSpecialProperty = new P<float>(this, "PurpleSpecial");
        _PurpleReloadProperty = new P<float>(this, "PurpleReload");
        _PurpleClipProperty = new P<float>(this, "PurpleClip");
        _PurpleFirerateProperty = new P<float>(this, "PurpleFirerate");
        _GreenDamageProperty = new P<float>(this, "GreenDamage");
        _GreenSpecialProperty = new P<float>(this, "GreenSpecial");
        _GreenReloadProperty = new P<float>(this, "GreenReload");
        _GreenClipProperty = new P<float>(this, "GreenClip");
        _GreenFirerateProperty = new P<float>(this, "GreenFirerate");
        // The machines are built last, each given this view model and its property name.
        _TeamInfoStateProperty = new TeamInfoStateMachine(this, "TeamInfoState");
        _TeamInfoTrainStateProperty = new TeamInfoTrainStateMachine(this, "TeamInfoTrainState");
    }

    /// <summary>
    /// Each accessor passes straight through to its backing P&lt;T&gt;.Value with no range check,
    /// so a stat level may be any float, negative or zero included.
    /// </summary>
    public virtual CharacterIntention CharacterIntention { get { return _CharacterIntentionProperty.Value; } set { _CharacterIntentionProperty.Value = value; } }
    public virtual TrainIntention TrainIntention { get { return _TrainIntentionProperty.Value; } set { _TrainIntentionProperty.Value = value; } }
    public virtual float Damage { get { return _DamageProperty.Value; } set { _DamageProperty.Value = value; } }
    public virtual float Special { get { return _SpecialProperty.Value; } set { _SpecialProperty.Value = value; } }
    public virtual float Reload { get { return _ReloadProperty.Value; } set { _ReloadProperty.Value = value; } }
    public virtual float Clip { get { return _ClipProperty.Value; } set { _ClipProperty.Value = value; } }
    public virtual float Firerate { get { return _FirerateProperty.Value; } set { _FirerateProperty.Value = value; } }
    public virtual float RedDamage { get { return _RedDamageProperty.Value; } set { _RedDamageProperty.Value = value; } }
    public virtual float RedSpecial { get { return _RedSpecialProperty.Value; } set { _RedSpecialProperty.Value = value; } }
    public virtual float RedReload { get { return _RedReloadProperty.Value; } set { _RedReloadProperty.Value = value; } }
    public virtual float RedClip { get { return _RedClipProperty.Value; } set { _RedClipProperty.Value = value; } }
    public virtual float RedFirerate { get { return _RedFirerateProperty.Value; } set { _RedFirerateProperty.Value = value; } }
    public virtual float PurpleDamage { get { return _PurpleDamageProperty.Value; } set { _PurpleDamageProperty.Value = value; } }
    public virtual float PurpleSpecial { get { return _PurpleSpecialProperty.Value; } set { _PurpleSpecialProperty.Value = value; } }
    public virtual float PurpleReload { get { return _PurpleReloadProperty.Value; } set { _PurpleReloadProperty.Value = value; } }
    public virtual float PurpleClip { get { return _PurpleClipProperty.Value; } set { _PurpleClipProperty.Value = value; } }
    public virtual float PurpleFirerate { get { return _PurpleFirerateProperty.Value; } set { _PurpleFirerateProperty.Value = value; } }
    public virtual float GreenDamage { get { return _GreenDamageProperty.Value; } set { _GreenDamageProperty.Value = value; } }
    public virtual float GreenSpecial { get { return _GreenSpecialProperty.Value; } set { _GreenSpecialProperty.Value = value; } }
    public virtual float GreenReload { get { return _GreenReloadProperty.Value; } set { _GreenReloadProperty.Value = value; } }
    public virtual float GreenClip { get { return _GreenClipProperty.Value; } set { _GreenClipProperty.Value = value; } }
    public virtual float GreenFirerate { get { return _GreenFirerateProperty.Value; } set { _GreenFirerateProperty.Value = value; } }

    public virtual MapMenuViewModel ParentMapMenu { get { return _ParentMapMenu; } set { _ParentMapMenu = value; } }

    /// <summary>
    /// Only cmdTrain carries an argument, the int handed to the controller's cmdTrain. The other
    /// commands send just the view model.
    /// </summary>
    public virtual CommandWithSenderAndArgument<TeamInfoViewModel, int> cmdTrain { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdRed { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdPurple { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdGreen { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdDamage { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdSpecial { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdReload { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdClip { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdFirerate { get; set; }
    public virtual CommandWithSender<TeamInfoViewModel> cmdCheckUpdate { get; set; }

    // Choosing a fighter or a stat runs the controller, then moves the matching machine to it.
    protected override void WireCommands(Controller controller)
    {
        // An 'as' cast: a controller of another type leaves this null. The method-group commands,
        // cmdTrain and cmdCheckUpdate, then fail while wiring, but the lambda commands fail only
        // when first run.
        var typedController = controller as TeamInfoControllerBase;
        cmdTrain = new CommandWithSenderAndArgument<TeamInfoViewModel, int>(this, typedController.cmdTrain);
        // The controller runs before the trigger fires, so it still sees the machine in its old
        // state. If it throws, OnNext is never reached and the machine stays put. Example: with
        // Red chosen, cmdGreen first calls the controller's cmdGreen, then GoGreen.OnNext(true)
        // moves TeamInfoState to Green.
        cmdRed = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdRed(vm); _TeamInfoStateProperty.GoRed.OnNext(true); });
        cmdPurple = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdPurple(vm); _TeamInfoStateProperty.GoPurple.OnNext(true); });
        cmdGreen = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdGreen(vm); _TeamInfoStateProperty.GoGreen.OnNext(true); });
        // The stat commands work the same way on the second machine, so fighter and stat choices
        // move independently: picking Damage leaves TeamInfoState where it was.
        cmdDamage = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdDamage(vm); _TeamInfoTrainStateProperty.GoDamage.OnNext(true); });
        cmdSpecial = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdSpecial(vm); _TeamInfoTrainStateProperty.GoSpecial.OnNext(true); });
        cmdReload = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdReload(vm); _TeamInfoTrainStateProperty.GoReload.OnNext(true); });
        cmdClip = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdClip(vm); _TeamInfoTrainStateProperty.GoClip.OnNext(true); });
        cmdFirerate = new CommandWithSender<TeamInfoViewModel>(this, vm => { typedController.cmdFirerate(vm); _TeamInfoTrainStateProperty.GoFirerate.OnNext(true); });
        // cmdCheckUpdate and cmdTrain fire no trigger, so neither moves a machine here.
        cmdCheckUpdate = new CommandWithSender<TeamInfoViewModel>(this, typedController.cmdCheckUpdate);
    }
}
