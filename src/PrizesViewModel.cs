/*
 * Holds the rewards for thirteen prizes, each as a pair of int values for money and diamonds kept
 * in P holders. It also holds one argument-less command per prize, bound to a
 * PrizesControllerBase. WireCommands creates the thirteen commands from the controller's
 * like-named members. FillProperties and FillCommands publish the 26 values and 13 commands. Write
 * and Read move all 26 values under string keys on every call, with no deep-serialization check.
 * ParentMapMenu is a plain MapMenuViewModel reference that nothing in this class sets.
 */
using System.Collections.Generic;


public class PrizesViewModel : PrizesViewModelBase
{
    public PrizesViewModel(PrizesControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PrizesViewModel() {}

    #region ZomHunter

      /// <summary>
      /// Every prize region pairs two members: a holder accessor that returns the P&lt;int&gt;
      /// object itself, and a value accessor that reads and writes that holder's Value. The same
      /// layout repeats for money and for diamonds.
      /// </summary>
      public virtual P<int> MoneyZomHunterProperty
    {
        get { return _MoneyZomHunterProperty; }
    }

    /// <summary>
    /// The setter forwards straight to the holder with no range check, so zero, negative and very
    /// large ints are all stored as given. Setting MoneyZomHunter to 100 leaves 100 in the holder,
    /// and Write later emits it under the key "MoneyZomHunter".
    /// </summary>
    public virtual int MoneyZomHunter
    {
        get { return _MoneyZomHunterProperty.Value; }
        set { _MoneyZomHunterProperty.Value = value; }
    }

    public virtual P<int> DiamondsZomHunterProperty
    {
        get { return _DiamondsZomHunterProperty; }
    }

    /// <summary>
    /// Diamonds and money are independent ints. Changing one never adjusts the other, and nothing
    /// here totals them across prizes.
    /// </summary>
    public virtual int DiamondsZomHunter
    {
        get { return _DiamondsZomHunterProperty.Value; }
        set { _DiamondsZomHunterProperty.Value = value; }
    }

    #endregion

    #region TrueAssassin

    /// <summary>
    /// TrueAssassin follows the ZomHunter layout exactly, and its keys in Write and Read are the
    /// property names verbatim.
    /// </summary>
    public virtual P<int> MoneyTrueAssassinProperty
    {
        get { return _MoneyTrueAssassinProperty; }
    }

    public virtual int MoneyTrueAssassin
    {
        get { return _MoneyTrueAssassinProperty.Value; }
        set { _MoneyTrueAssassinProperty.Value = value; }
    }

    public virtual P<int> DiamondsTrueAssassinProperty
    {
        get { return _DiamondsTrueAssassinProperty; }
    }

    public virtual int DiamondsTrueAssassin
    {
        get { return _DiamondsTrueAssassinProperty.Value; }
        set { _DiamondsTrueAssassinProperty.Value = value; }
    }
     
    #endregion

    #region WolfHater

    /// <summary>
    /// WolfHater uses the same pair layout; its values take part in Write, Read and FillProperties
    /// in the same position as its region here.
    /// </summary>
    public virtual P<int> MoneyWolfHaterProperty
    {
        get { return _MoneyWolfHaterProperty; }
    }

    public virtual int MoneyWolfHater
    {
        get { return _MoneyWolfHaterProperty.Value; }
        set { _MoneyWolfHaterProperty.Value = value; }
    }

    public virtual P<int> DiamondsWolfHaterProperty
    {
        get { return _DiamondsWolfHaterProperty; }
    }

    public virtual int DiamondsWolfHater
    {
        get { return _DiamondsWolfHaterProperty.Value; }
        set { _DiamondsWolfHaterProperty.Value = value; }
    }
     
    #endregion

    #region PowerInMyHand

    /// <summary>
    /// The names in this region are mixed: MoneyPowerInMyHands ends in s, while
    /// DiamondsPowerInMyHand does not. The serializer keys copy each name exactly, so a rename must
    /// also change the matching string in both Write and Read. Otherwise previously written data is
    /// read under a key that no longer matches.
    /// </summary>
    public virtual P<int> MoneyPowerInMyHandsProperty
    {
        get { return _MoneyPowerInMyHandsProperty; }
    }

    public virtual int MoneyPowerInMyHands
    {
        get { return _MoneyPowerInMyHandsProperty.Value; }
        set { _MoneyPowerInMyHandsProperty.Value = value; }
    }

    /// <summary>
    /// This holder accessor and its value accessor use the singular form, which is also the form of
    /// the "DiamondsPowerInMyHand" key.
    /// </summary>
    public virtual P<int> DiamondsPowerInMyHandProperty
    {
        get { return _DiamondsPowerInMyHandProperty; }
    }

    public virtual int DiamondsPowerInMyHand
    {
        get { return _DiamondsPowerInMyHandProperty.Value; }
        set { _DiamondsPowerInMyHandProperty.Value = value; }
    }
     
    #endregion

    #region BomberMan

    /// <summary>
    /// BomberMan's two values are serialized right after the PowerInMyHand pair, keeping the region
    /// order.
    /// </summary>
    public virtual P<int> MoneyBomberManProperty
    {
        get { return _MoneyBomberManProperty; }
    }

    public virtual int MoneyBomberMan
    {
        get { return _MoneyBomberManProperty.Value; }
        set { _MoneyBomberManProperty.Value = value; }
    }

    public virtual P<int> DiamondsBomberManProperty
    {
        get { return _DiamondsBomberManProperty; }
    }

    public virtual int DiamondsBomberMan
    {
        get { return _DiamondsBomberManProperty.Value; }
        set { _DiamondsBomberManProperty.Value = value; }
    }
     
    #endregion

    #region Rocky

    /// <summary>
    /// Rocky repeats the layout; both accessors are virtual, so a subclass override also runs when
    /// Read assigns restored values.
    /// </summary>
    public virtual P<int> MoneyRockyProperty
    {
        get { return _MoneyRockyProperty; }
    }

    public virtual int MoneyRocky
    {
        get { return _MoneyRockyProperty.Value; }
        set { _MoneyRockyProperty.Value = value; }
    }

    public virtual P<int> DiamondsRockyProperty
    {
        get { return _DiamondsRockyProperty; }
    }

    public virtual int DiamondsRocky
    {
        get { return _DiamondsRockyProperty.Value; }
        set { _DiamondsRockyProperty.Value = value; }
    }
     
    #endregion

    #region TimeKeeper

    /// <summary>
    /// TimeKeeper holds its rewards as plain ints, like every other prize; no time value is kept
    /// here.
    /// </summary>
    public virtual P<int> MoneyTimeKeeperProperty
    {
        get { return _MoneyTimeKeeperProperty; }
    }

    public virtual int MoneyTimeKeeper
    {
        get { return _MoneyTimeKeeperProperty.Value; }
        set { _MoneyTimeKeeperProperty.Value = value; }
    }

    public virtual P<int> DiamondsTimeKeeperProperty
    {
        get { return _DiamondsTimeKeeperProperty; }
    }

    public virtual int DiamondsTimeKeeper
    {
        get { return _DiamondsTimeKeeperProperty.Value; }
        set { _DiamondsTimeKeeperProperty.Value = value; }
    }
     
    #endregion

    #region PerfectTeam

    /// <summary>
    /// PerfectTeam follows the same two-holder layout, with no link between its money and diamonds
    /// values.
    /// </summary>
    public virtual P<int> MoneyPerfectTeamProperty
    {
        get { return _MoneyPerfectTeamProperty; }
    }

    public virtual int MoneyPerfectTeam
    {
        get { return _MoneyPerfectTeamProperty.Value; }
        set { _MoneyPerfectTeamProperty.Value = value; }
    }

    public virtual P<int> DiamondsPerfectTeamProperty
    {
        get { return _DiamondsPerfectTeamProperty; }
    }

    public virtual int DiamondsPerfectTeam
    {
        get { return _DiamondsPerfectTeamProperty.Value; }
        set { _DiamondsPerfectTeamProperty.Value = value; }
    }
     
    #endregion

    #region MoneyCollector

    /// <summary>
    /// MoneyMoneyCollector is the money reward of the MoneyCollector prize. The doubled word comes
    /// from joining the Money prefix to the prize name, the same rule that yields
    /// DiamondsMoneyCollector.
    /// </summary>
    public virtual P<int> MoneyMoneyCollectorProperty
    {
        get { return _MoneyMoneyCollectorProperty; }
    }

    public virtual int MoneyMoneyCollector
    {
        get { return _MoneyMoneyCollectorProperty.Value; }
        set { _MoneyMoneyCollectorProperty.Value = value; }
    }

    public virtual P<int> DiamondsMoneyCollectorProperty
    {
        get { return _DiamondsMoneyCollectorProperty; }
    }

    public virtual int DiamondsMoneyCollector
    {
        get { return _DiamondsMoneyCollectorProperty.Value; }
        set { _DiamondsMoneyCollectorProperty.Value = value; }
    }
     
    #endregion

    #region DiamondsCollector

    /// <summary>
    /// The DiamondsCollector prize follows the same prefix rule, giving MoneyDiamondsCollector and
    /// DiamondsDiamondsCollector. Its command is spelled cmdDianomdsCollector, so a search by prize
    /// name does not find it.
    /// </summary>
    public virtual P<int> MoneyDiamondsCollectorProperty
    {
        get { return _MoneyDiamondsCollectorProperty; }
    }

    public virtual int MoneyDiamondsCollector
    {
        get { return _MoneyDiamondsCollectorProperty.Value; }
        set { _MoneyDiamondsCollectorProperty.Value = value; }
    }

    public virtual P<int> DiamondsDiamondsCollectorProperty
    {
        get { return _DiamondsDiamondsCollectorProperty; }
    }

    public virtual int DiamondsDiamondsCollector
    {
        get { return _DiamondsDiamondsCollectorProperty.Value; }
        set { _DiamondsDiamondsCollectorProperty.Value = value; }
    }
     
    #endregion

    #region TrueFriend

    /// <summary>
    /// TrueFriend repeats the layout, with keys matching its property names.
    /// </summary>
    public virtual P<int> MoneyTrueFriendProperty
    {
        get { return _MoneyTrueFriendProperty; }
    }

    public virtual int MoneyTrueFriend
    {
        get { return _MoneyTrueFriendProperty.Value; }
        set { _MoneyTrueFriendProperty.Value = value; }
    }

    public virtual P<int> DiamondsTrueFriendProperty
    {
        get { return _DiamondsTrueFriendProperty; }
    }

    public virtual int DiamondsTrueFriend
    {
        get { return _DiamondsTrueFriendProperty.Value; }
        set { _DiamondsTrueFriendProperty.Value = value; }
    }
     
    #endregion

    #region Destroyer

    /// <summary>
    /// Destroyer is the last region before BulletsHaveEyes in the value order. Write, Read and
    /// FillProperties all follow that same order.
    /// </summary>
    public virtual P<int> MoneyDestroyerProperty
    {
        get { return _MoneyDestroyerProperty; }
    }

    public virtual int MoneyDestroyer
    {
        get { return _MoneyDestroyerProperty.Value; }
        set { _MoneyDestroyerProperty.Value = value; }
    }

    public virtual P<int> DiamondsDestroyerProperty
    {
        get { return _DiamondsDestroyerProperty; }
    }

    public virtual int DiamondsDestroyer
    {
        get { return _DiamondsDestroyerProperty.Value; }
        set { _DiamondsDestroyerProperty.Value = value; }
    }
     
    #endregion

    #region BulletsHaveEyes

    /// <summary>
    /// BulletsHaveEyes comes last among the values but fourth among the commands. Values and
    /// commands are tied together only by name, never by position.
    /// </summary>
    public virtual P<int> MoneyBulletsHaveEyesProperty
    {
        get { return _MoneyBulletsHaveEyesProperty; }
    }

    public virtual int MoneyBulletsHaveEyes
    {
        get { return _MoneyBulletsHaveEyesProperty.Value; }
        set { _MoneyBulletsHaveEyesProperty.Value = value; }
    }

    public virtual P<int> DiamondsBulletsHaveEyesProperty
    {
        get { return _DiamondsBulletsHaveEyesProperty; }
    }

    public virtual int DiamondsBulletsHaveEyes
    {
        get { return _DiamondsBulletsHaveEyesProperty.Value; }
        set { _DiamondsBulletsHaveEyesProperty.Value = value; }
    }
     
    #endregion


    #region ZomHunter

    /// <summary>
    /// Command properties keep public setters, so WireCommands, or any other caller, can replace
    /// them. Reading one before wiring returns whatever its backing field already holds.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdZomHunter
    {
        get { return _cmdZomHunter; }
        set { _cmdZomHunter = value; }
    }
    #endregion

    #region TrueAssassin

    public virtual CommandWithSender<PrizesViewModel> cmdTrueAssassin
    {
        get { return _cmdTrueAssassin; }
        set { _cmdTrueAssassin = value; }
    }
    #endregion

    #region WolfHater

    public virtual CommandWithSender<PrizesViewModel> cmdWolfHater
    {
        get { return _cmdWolfHater; }
        set { _cmdWolfHater = value; }
    }
    #endregion

    #region BulletsHaveEyes

    /// <summary>
    /// This command sits fourth in WireCommands and FillCommands, even though its value pair comes
    /// last.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdBulletsHaveEyes
    {
        get { return _cmdBulletsHaveEyes; }
        set { _cmdBulletsHaveEyes = value; }
    }
    #endregion

    #region PowerInMyHands

    public virtual CommandWithSender<PrizesViewModel> cmdPowerInMyHands
    {
        get { return _cmdPowerInMyHands; }
        set { _cmdPowerInMyHands = value; }
    }
    #endregion

    #region BomberMan

    public virtual CommandWithSender<PrizesViewModel> cmdBomberMan
    {
        get { return _cmdBomberMan; }
        set { _cmdBomberMan = value; }
    }
    #endregion

    #region Rocky

    public virtual CommandWithSender<PrizesViewModel> cmdRocky
    {
        get { return _cmdRocky; }
        set { _cmdRocky = value; }
    }
    #endregion

    #region TimeKeeper

    public virtual CommandWithSender<PrizesViewModel> cmdTimeKeeper
    {
        get { return _cmdTimeKeeper; }
        set { _cmdTimeKeeper = value; }
    }
    #endregion

    #region PerfectTeam

    public virtual CommandWithSender<PrizesViewModel> cmdPerfectTeam
    {
        get { return _cmdPerfectTeam; }
        set { _cmdPerfectTeam = value; }
    }
    #endregion

    #region MoneyCollector

    public virtual CommandWithSender<PrizesViewModel> cmdMoneyCollector
    {
        get { return _cmdMoneyCollector; }
        set { _cmdMoneyCollector = value; }
    }
    #endregion

    #region DianomdsCollector

    /// <summary>
    /// The property, its backing field, the controller member and the name string in FillCommands
    /// all share this spelling, so they must change together.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdDianomdsCollector
    {
        get { return _cmdDianomdsCollector; }
        set { _cmdDianomdsCollector = value; }
    }
    #endregion

    #region TrueFriend

    public virtual CommandWithSender<PrizesViewModel> cmdTrueFriend
    {
        get { return _cmdTrueFriend; }
        set { _cmdTrueFriend = value; }
    }
    #endregion

    #region Destroyer

    public virtual CommandWithSender<PrizesViewModel> cmdDestroyer
    {
        get { return _cmdDestroyer; }
        set { _cmdDestroyer = value; }
    }
    #endregion

    /// <summary>
    /// Stored with no back-link or side effect, unlike the ParentPlayer assignments made by the
    /// player's child setters. No member shown here reads or assigns it.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;
    public virtual MapMenuViewModel ParentMapMenu
    {
        get { return _ParentMapMenu; }
        set
        {
            _ParentMapMenu = value;
        }
    }

    /// <summary>
    /// The controller must be a PrizesControllerBase, because the as cast yields null for any other
    /// type and the first member access then throws. Each of the thirteen commands pairs this view
    /// model, as sender, with the controller member of the same name.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        var typedController = controller as PrizesControllerBase;
        #region ZomHunter
        cmdZomHunter = new CommandWithSender<PrizesViewModel>(this, typedController.cmdZomHunter);
        #endregion
        
        #region TrueAssassin
        cmdTrueAssassin = new CommandWithSender<PrizesViewModel>(this, typedController.cmdTrueAssassin);
        #endregion
        
        #region WolfHater
        cmdWolfHater = new CommandWithSender<PrizesViewModel>(this, typedController.cmdWolfHater);
        #endregion
        
        #region BulletsHaveEyes
        cmdBulletsHaveEyes = new CommandWithSender<PrizesViewModel>(this, typedController.cmdBulletsHaveEyes);
        #endregion
        
        #region PowerInMyHands
        cmdPowerInMyHands = new CommandWithSender<PrizesViewModel>(this, typedController.cmdPowerInMyHands);
        #endregion
        
        #region BomberMan
        cmdBomberMan = new CommandWithSender<PrizesViewModel>(this, typedController.cmdBomberMan);
        #endregion
        
        #region Rocky
        cmdRocky = new CommandWithSender<PrizesViewModel>(this, typedController.cmdRocky);
        #endregion
        
        #region TimeKeeper
        cmdTimeKeeper = new CommandWithSender<PrizesViewModel>(this, typedController.cmdTimeKeeper);
        #endregion
        
        #region PerfectTeam
        cmdPerfectTeam = new CommandWithSender<PrizesViewModel>(this, typedController.cmdPerfectTeam);
        #endregion
        
        #region MoneyCollector
        cmdMoneyCollector = new CommandWithSender<PrizesViewModel>(this, typedController.cmdMoneyCollector);
        #endregion
        
        #region DianomdsCollector
        // The controller member uses the same cmdDianomdsCollector spelling as this property.
        cmdDianomdsCollector = new CommandWithSender<PrizesViewModel>(this, typedController.cmdDianomdsCollector);
        #endregion
        
        #region TrueFriend
        cmdTrueFriend = new CommandWithSender<PrizesViewModel>(this, typedController.cmdTrueFriend);
        #endregion
        
        #region Destroyer
        cmdDestroyer = new CommandWithSender<PrizesViewModel>(this, typedController.cmdDestroyer);
        #endregion
        
    }

    /// <summary>
    /// Base state goes first, then the 26 ints in region order, money before diamonds for each
    /// prize. The keys are the property names verbatim, including the mixed PowerInMyHand forms.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
		base.Write(stream);
        // No DeepSerialize check guards these calls, so shallow and deep streams both carry every
        // prize value.
        stream.SerializeInt("MoneyZomHunter", MoneyZomHunter);
        stream.SerializeInt("DiamondsZomHunter", DiamondsZomHunter);
        stream.SerializeInt("MoneyTrueAssassin", MoneyTrueAssassin);
        stream.SerializeInt("DiamondsTrueAssassin", DiamondsTrueAssassin);
        stream.SerializeInt("MoneyWolfHater", MoneyWolfHater);
        stream.SerializeInt("DiamondsWolfHater", DiamondsWolfHater);
        stream.SerializeInt("MoneyPowerInMyHands", MoneyPowerInMyHands);
        stream.SerializeInt("DiamondsPowerInMyHand", DiamondsPowerInMyHand);
        stream.SerializeInt("MoneyBomberMan", MoneyBomberMan);
        stream.SerializeInt("DiamondsBomberMan", DiamondsBomberMan);
        stream.SerializeInt("MoneyRocky", MoneyRocky);
        stream.SerializeInt("DiamondsRocky", DiamondsRocky);
        stream.SerializeInt("MoneyTimeKeeper", MoneyTimeKeeper);
        stream.SerializeInt("DiamondsTimeKeeper", DiamondsTimeKeeper);
        stream.SerializeInt("MoneyPerfectTeam", MoneyPerfectTeam);
        stream.SerializeInt("DiamondsPerfectTeam", DiamondsPerfectTeam);
        stream.SerializeInt("MoneyMoneyCollector", MoneyMoneyCollector);
        stream.SerializeInt("DiamondsMoneyCollector", DiamondsMoneyCollector);
        stream.SerializeInt("MoneyDiamondsCollector", MoneyDiamondsCollector);
        stream.SerializeInt("DiamondsDiamondsCollector", DiamondsDiamondsCollector);
        stream.SerializeInt("MoneyTrueFriend", MoneyTrueFriend);
        stream.SerializeInt("DiamondsTrueFriend", DiamondsTrueFriend);
        stream.SerializeInt("MoneyDestroyer", MoneyDestroyer);
        stream.SerializeInt("DiamondsDestroyer", DiamondsDestroyer);
        stream.SerializeInt("MoneyBulletsHaveEyes", MoneyBulletsHaveEyes);
        stream.SerializeInt("DiamondsBulletsHaveEyes", DiamondsBulletsHaveEyes);
    }

    /// <summary>
    /// Read uses the same 26 keys in the same order as Write, so adding a prize means adding a line
    /// to both, with identical strings.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
		base.Read(stream);
        // Each value is assigned through its public property, so any override of the setter runs
        // during restore as well.
        MoneyZomHunter = stream.DeserializeInt("MoneyZomHunter");
        DiamondsZomHunter = stream.DeserializeInt("DiamondsZomHunter");
        MoneyTrueAssassin = stream.DeserializeInt("MoneyTrueAssassin");
        DiamondsTrueAssassin = stream.DeserializeInt("DiamondsTrueAssassin");
        MoneyWolfHater = stream.DeserializeInt("MoneyWolfHater");
        DiamondsWolfHater = stream.DeserializeInt("DiamondsWolfHater");
        MoneyPowerInMyHands = stream.DeserializeInt("MoneyPowerInMyHands");
        DiamondsPowerInMyHand = stream.DeserializeInt("DiamondsPowerInMyHand");
        MoneyBomberMan = stream.DeserializeInt("MoneyBomberMan");
        DiamondsBomberMan = stream.DeserializeInt("DiamondsBomberMan");
        MoneyRocky = stream.DeserializeInt("MoneyRocky");
        DiamondsRocky = stream.DeserializeInt("DiamondsRocky");
        MoneyTimeKeeper = stream.DeserializeInt("MoneyTimeKeeper");
        DiamondsTimeKeeper = stream.DeserializeInt("DiamondsTimeKeeper");
        MoneyPerfectTeam = stream.DeserializeInt("MoneyPerfectTeam");
        DiamondsPerfectTeam = stream.DeserializeInt("DiamondsPerfectTeam");
        MoneyMoneyCollector = stream.DeserializeInt("MoneyMoneyCollector");
        DiamondsMoneyCollector = stream.DeserializeInt("DiamondsMoneyCollector");
        MoneyDiamondsCollector = stream.DeserializeInt("MoneyDiamondsCollector");
        DiamondsDiamondsCollector = stream.DeserializeInt("DiamondsDiamondsCollector");
        MoneyTrueFriend = stream.DeserializeInt("MoneyTrueFriend");
        DiamondsTrueFriend = stream.DeserializeInt("DiamondsTrueFriend");
        MoneyDestroyer = stream.DeserializeInt("MoneyDestroyer");
        DiamondsDestroyer = stream.DeserializeInt("DiamondsDestroyer");
        MoneyBulletsHaveEyes = stream.DeserializeInt("MoneyBulletsHaveEyes");
        DiamondsBulletsHaveEyes = stream.DeserializeInt("DiamondsBulletsHaveEyes");
    }

    /// <summary>
    /// Defers entirely to the base; nothing declared in this class is released separately here.
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// All four flags are false for every entry, since each of these properties holds an int and
    /// none holds a view model. The 26 entries follow the Write order.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_MoneyZomHunterProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsZomHunterProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyTrueAssassinProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsTrueAssassinProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyWolfHaterProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsWolfHaterProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyPowerInMyHandsProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsPowerInMyHandProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyBomberManProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsBomberManProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyRockyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsRockyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyTimeKeeperProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsTimeKeeperProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyPerfectTeamProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsPerfectTeamProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyMoneyCollectorProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsMoneyCollectorProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyDiamondsCollectorProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsDiamondsCollectorProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyTrueFriendProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsTrueFriendProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyDestroyerProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsDestroyerProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyBulletsHaveEyesProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DiamondsBulletsHaveEyesProperty, false, false, false, false));
    }

    /// <summary>
    /// All thirteen commands report typeof(void), matching CommandWithSender, which carries no
    /// argument type. Each name string equals its property name, including cmdDianomdsCollector.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        #region ZomHunter
        list.Add(new ViewModelCommandInfo("cmdZomHunter", cmdZomHunter) { ParameterType = typeof(void) });
        #endregion
        
        #region TrueAssassin
        list.Add(new ViewModelCommandInfo("cmdTrueAssassin", cmdTrueAssassin) { ParameterType = typeof(void) });
        #endregion
        
        #region WolfHater
        list.Add(new ViewModelCommandInfo("cmdWolfHater", cmdWolfHater) { ParameterType = typeof(void) });
        #endregion
        
        #region BulletsHaveEyes
        list.Add(new ViewModelCommandInfo("cmdBulletsHaveEyes", cmdBulletsHaveEyes) { ParameterType = typeof(void) });
        #endregion
        
        #region PowerInMyHands
        list.Add(new ViewModelCommandInfo("cmdPowerInMyHands", cmdPowerInMyHands) { ParameterType = typeof(void) });
        #endregion
        
        #region BomberMan
        list.Add(new ViewModelCommandInfo("cmdBomberMan", cmdBomberMan) { ParameterType = typeof(void) });
        #endregion
        
        #region Rocky
        list.Add(new ViewModelCommandInfo("cmdRocky", cmdRocky) { ParameterType = typeof(void) });
        #endregion
        
        #region TimeKeeper
        list.Add(new ViewModelCommandInfo("cmdTimeKeeper", cmdTimeKeeper) { ParameterType = typeof(void) });
        #endregion
        
        #region PerfectTeam
        list.Add(new ViewModelCommandInfo("cmdPerfectTeam", cmdPerfectTeam) { ParameterType = typeof(void) });
        #endregion
        
        #region MoneyCollector
        list.Add(new ViewModelCommandInfo("cmdMoneyCollector", cmdMoneyCollector) { ParameterType = typeof(void) });
        #endregion
        
        #region DianomdsCollector
        list.Add(new ViewModelCommandInfo("cmdDianomdsCollector", cmdDianomdsCollector) { ParameterType = typeof(void) });
        #endregion
        
        #region TrueFriend
        list.Add(new ViewModelCommandInfo("cmdTrueFriend", cmdTrueFriend) { ParameterType = typeof(void) });
        #endregion
        
        #region Destroyer
        list.Add(new ViewModelCommandInfo("cmdDestroyer", cmdDestroyer) { ParameterType = typeof(void) });
        #endregion
    }

}
