/// <summary>
/// Map menu model: the team, upgrade, prizes and tutorial children (each gets this menu as its ParentMapMenu) and the refresh commands.
/// </summary>
public class MapMenuViewModel : ViewModel
{
    /// <summary>
    /// These public holders for the four child models are created in Bind. The typed properties
    /// below read and write their Value.
    /// </summary>
    public P<TeamInfoViewModel> _TeamInfoProperty;
    public P<UpgradeViewModel> _UpgradeProperty;
    public P<PrizesViewModel> _PrizesProperty;
    public P<TutorialViewModel> _TutorialProperty;

    public MapMenuViewModel(MapMenuControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public MapMenuViewModel() : base() {}

    public override void Bind()
    {
        // Reading any child property before Bind throws NullReferenceException, because its holder
        // is still null.
        base.Bind();
        _TeamInfoProperty = new P<TeamInfoViewModel>(this, "TeamInfo");
        _UpgradeProperty = new P<UpgradeViewModel>(this, "Upgrade");
        _PrizesProperty = new P<PrizesViewModel>(this, "Prizes");
        _TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");
    }

    /// <summary>
    /// Setting a child stores it and points its ParentMapMenu back here. Setting null stores null
    /// and leaves the previous child's link still pointing at this menu.
    /// </summary>
    public virtual TeamInfoViewModel TeamInfo
    {
        get { return _TeamInfoProperty.Value; }
        set
        {
            _TeamInfoProperty.Value = value;
            if (value != null) value.ParentMapMenu = this;
        }
    }

    public virtual UpgradeViewModel Upgrade
    {
        get { return _UpgradeProperty.Value; }
        set
        {
            _UpgradeProperty.Value = value;
            if (value != null) value.ParentMapMenu = this;
        }
    }

    public virtual PrizesViewModel Prizes
    {
        get { return _PrizesProperty.Value; }
        set
        {
            _PrizesProperty.Value = value;
            if (value != null) value.ParentMapMenu = this;
        }
    }

    public virtual TutorialViewModel Tutorial
    {
        get { return _TutorialProperty.Value; }
        set
        {
            _TutorialProperty.Value = value;
            if (value != null) value.ParentMapMenu = this;
        }
    }

    public virtual CommandWithSender<MapMenuViewModel> cmdChangeMoney { get; set; }
    public virtual CommandWithSender<MapMenuViewModel> cmdChangeDiamonds { get; set; }
    /// <summary>
    /// MapMenuController runs cmdCheckUpdate on TeamInfo and on Upgrade, skipping whichever is
    /// null.
    /// </summary>
    public virtual CommandWithSender<MapMenuViewModel> cmdCheckTeamInfoandUpgrade { get; set; }

    protected override void WireCommands(Controller controller)
    {
        // A controller that is not a MapMenuControllerBase makes this null, and creating the
        // commands then throws.
        var typedController = controller as MapMenuControllerBase;
        cmdChangeMoney = new CommandWithSender<MapMenuViewModel>(this, typedController.cmdChangeMoney);
        cmdChangeDiamonds = new CommandWithSender<MapMenuViewModel>(this, typedController.cmdChangeDiamonds);
        cmdCheckTeamInfoandUpgrade = new CommandWithSender<MapMenuViewModel>(this, typedController.cmdCheckTeamInfoandUpgrade);
    }
}
