/// <summary>
/// Generated base of the prizes model: money and diamond rewards of the 13 prizes and their claim commands.
/// </summary>
public class PrizesViewModelBase : ViewModel
{
    /// <summary>
    /// Reward amounts come in pairs, money then diamonds, for each of the 13 prizes in a fixed
    /// order. All 26 fields are public and stay null until Bind creates them, so using one before
    /// that throws a NullReferenceException.
    /// </summary>
    public P<int> _MoneyZomHunterProperty;
    public P<int> _DiamondsZomHunterProperty;
    public P<int> _MoneyTrueAssassinProperty;
    public P<int> _DiamondsTrueAssassinProperty;
    public P<int> _MoneyWolfHaterProperty;
    public P<int> _DiamondsWolfHaterProperty;
    public P<int> _MoneyBulletsHaveEyesProperty;
    public P<int> _DiamondsBulletsHaveEyesProperty;
    public P<int> _MoneyPowerInMyHandsProperty;
    /// <summary>
    /// Its field and registered name read PowerInMyHand, one letter shorter than the money field's
    /// PowerInMyHands, so code that looks this property up by name must use that exact form.
    /// </summary>
    public P<int> _DiamondsPowerInMyHandProperty;
    public P<int> _MoneyBomberManProperty;
    public P<int> _DiamondsBomberManProperty;
    public P<int> _MoneyRockyProperty;
    public P<int> _DiamondsRockyProperty;
    public P<int> _MoneyTimeKeeperProperty;
    public P<int> _DiamondsTimeKeeperProperty;
    public P<int> _MoneyPerfectTeamProperty;
    public P<int> _DiamondsPerfectTeamProperty;
    public P<int> _MoneyMoneyCollectorProperty;
    public P<int> _DiamondsMoneyCollectorProperty;
    /// <summary>
    /// These two rewards pair with the _cmdDianomdsCollector command, eleventh in both orders; the
    /// spellings differ, so matching a reward to its command by name would miss this one.
    /// </summary>
    public P<int> _MoneyDiamondsCollectorProperty;
    public P<int> _DiamondsDiamondsCollectorProperty;
    public P<int> _MoneyTrueFriendProperty;
    public P<int> _DiamondsTrueFriendProperty;
    public P<int> _MoneyDestroyerProperty;
    public P<int> _DiamondsDestroyerProperty;
    /// <summary>
    /// Claim commands, one per prize, in the same order as the reward pairs. Being protected, only
    /// this class and its subclasses can set them, and nothing in Bind assigns them.
    /// </summary>
    protected CommandWithSender<PrizesViewModel> _cmdZomHunter;
    protected CommandWithSender<PrizesViewModel> _cmdTrueAssassin;
    protected CommandWithSender<PrizesViewModel> _cmdWolfHater;
    protected CommandWithSender<PrizesViewModel> _cmdBulletsHaveEyes;
    protected CommandWithSender<PrizesViewModel> _cmdPowerInMyHands;
    protected CommandWithSender<PrizesViewModel> _cmdBomberMan;
    protected CommandWithSender<PrizesViewModel> _cmdRocky;
    protected CommandWithSender<PrizesViewModel> _cmdTimeKeeper;
    protected CommandWithSender<PrizesViewModel> _cmdPerfectTeam;
    protected CommandWithSender<PrizesViewModel> _cmdMoneyCollector;
    protected CommandWithSender<PrizesViewModel> _cmdDianomdsCollector;
    protected CommandWithSender<PrizesViewModel> _cmdTrueFriend;
    protected CommandWithSender<PrizesViewModel> _cmdDestroyer;

    /// <summary>
    /// Passes the controller and the initialize flag unchanged to the ViewModel constructor.
    /// </summary>
    public PrizesViewModelBase(PrizesControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PrizesViewModelBase() : base() {}

    /// <summary>
    /// Calls base.Bind first, then creates the 26 property objects. Each is owned by this model and
    /// named after its field without the leading underscore and the Property suffix; for example,
    /// _MoneyRockyProperty becomes MoneyRocky. These strings identify the properties by name, so a
    /// field and its string must be changed together.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        _MoneyZomHunterProperty = new P<int>(this, "MoneyZomHunter");
        _DiamondsZomHunterProperty = new P<int>(this, "DiamondsZomHunter");
        _MoneyTrueAssassinProperty = new P<int>(this, "MoneyTrueAssassin");
        _DiamondsTrueAssassinProperty = new P<int>(this, "DiamondsTrueAssassin");
        _MoneyWolfHaterProperty = new P<int>(this, "MoneyWolfHater");
        _DiamondsWolfHaterProperty = new P<int>(this, "DiamondsWolfHater");
        _MoneyBulletsHaveEyesProperty = new P<int>(this, "MoneyBulletsHaveEyes");
        _DiamondsBulletsHaveEyesProperty = new P<int>(this, "DiamondsBulletsHaveEyes");
        _MoneyPowerInMyHandsProperty = new P<int>(this, "MoneyPowerInMyHands");
        _DiamondsPowerInMyHandProperty = new P<int>(this, "DiamondsPowerInMyHand");
        _MoneyBomberManProperty = new P<int>(this, "MoneyBomberMan");
        _DiamondsBomberManProperty = new P<int>(this, "DiamondsBomberMan");
        _MoneyRockyProperty = new P<int>(this, "MoneyRocky");
        _DiamondsRockyProperty = new P<int>(this, "DiamondsRocky");
        _MoneyTimeKeeperProperty = new P<int>(this, "MoneyTimeKeeper");
        _DiamondsTimeKeeperProperty = new P<int>(this, "DiamondsTimeKeeper");
        _MoneyPerfectTeamProperty = new P<int>(this, "MoneyPerfectTeam");
        _DiamondsPerfectTeamProperty = new P<int>(this, "DiamondsPerfectTeam");
        _MoneyMoneyCollectorProperty = new P<int>(this, "MoneyMoneyCollector");
        _DiamondsMoneyCollectorProperty = new P<int>(this, "DiamondsMoneyCollector");
        _MoneyDiamondsCollectorProperty = new P<int>(this, "MoneyDiamondsCollector");
        _DiamondsDiamondsCollectorProperty = new P<int>(this, "DiamondsDiamondsCollector");
        _MoneyTrueFriendProperty = new P<int>(this, "MoneyTrueFriend");
        _DiamondsTrueFriendProperty = new P<int>(this, "DiamondsTrueFriend");
        _MoneyDestroyerProperty = new P<int>(this, "MoneyDestroyer");
        _DiamondsDestroyerProperty = new P<int>(this, "DiamondsDestroyer");
    }
}
