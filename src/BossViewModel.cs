/// <summary>
/// Boss values and commands as far as the boss views use them; the bound values are P fields.
/// </summary>
public class BossViewModel : DamageadbleViewModel
{
    /// <summary>
    /// Public property objects created in Bind; they are null until Bind runs, so reading or
    /// writing the matching wrapper properties before then throws NullReferenceException.
    /// </summary>
    public P<bool> _ShouldCreateEnemyWaveProperty;
    public P<bool> _ShouldCreateTombStoneProperty;
    public P<bool> _ShouldMoveProperty;
    public P<int> _NumbersMoveProperty;
    public P<float> _TimeStopProperty;
    public P<float> _TimeTombStoneProperty;
    public P<float> _TimeEnemyWaveProperty;
    public P<float> _TimeBossMoveProperty;

    public BossViewModel(BossControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public BossViewModel() { }

    /// <summary>
    /// Calls base.Bind first so the inherited damageable properties are created too, then makes the
    /// eight boss property objects, each under the name string passed to P.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        _ShouldCreateEnemyWaveProperty = new P<bool>(this, "ShouldCreateEnemyWave");
        _ShouldCreateTombStoneProperty = new P<bool>(this, "ShouldCreateTombStone");
        _ShouldMoveProperty = new P<bool>(this, "ShouldMove");
        _NumbersMoveProperty = new P<int>(this, "NumbersMove");
        _TimeStopProperty = new P<float>(this, "TimeStop");
        _TimeTombStoneProperty = new P<float>(this, "TimeTombStone");
        _TimeEnemyWaveProperty = new P<float>(this, "TimeEnemyWave");
        _TimeBossMoveProperty = new P<float>(this, "TimeBossMove");
    }

    /// <summary>
    /// Each wrapper from here through TimeBossMove forwards to its P object's Value and keeps no
    /// copy of its own.
    /// </summary>
    public virtual bool ShouldCreateEnemyWave { get { return _ShouldCreateEnemyWaveProperty.Value; } set { _ShouldCreateEnemyWaveProperty.Value = value; } }

    public virtual bool ShouldCreateTombStone { get { return _ShouldCreateTombStoneProperty.Value; } set { _ShouldCreateTombStoneProperty.Value = value; } }

    public virtual bool ShouldMove { get { return _ShouldMoveProperty.Value; } set { _ShouldMoveProperty.Value = value; } }

    public virtual int NumbersMove { get { return _NumbersMoveProperty.Value; } set { _NumbersMoveProperty.Value = value; } }

    public virtual float TimeStop { get { return _TimeStopProperty.Value; } set { _TimeStopProperty.Value = value; } }

    public virtual float TimeTombStone { get { return _TimeTombStoneProperty.Value; } set { _TimeTombStoneProperty.Value = value; } }

    public virtual float TimeEnemyWave { get { return _TimeEnemyWaveProperty.Value; } set { _TimeEnemyWaveProperty.Value = value; } }

    public virtual float TimeBossMove { get { return _TimeBossMoveProperty.Value; } set { _TimeBossMoveProperty.Value = value; } }

    /// <summary>
    /// DelayMove through ChekcBossMove are plain auto-properties with no P object behind them; they
    /// hold their default 0, false or null until something sets them.
    /// </summary>
    public virtual float DelayMove { get; set; }

    public virtual float Speed { get; set; }

    public virtual float CooldownEnemyWave { get; set; }

    public virtual float CooldownTombStone { get; set; }

    /// <summary>
    /// Reference to the level manager model; null until assigned, and nothing in this class assigns
    /// it.
    /// </summary>
    public virtual PlaySystemLevelManagerViewModel PlaySystemLevelManager { get; set; }

    public virtual bool NotPassLevelChange { get; set; }

    public virtual float TimeMove { get; set; }

    public virtual bool StopCheck { get; set; }

    public virtual bool CheckCreateEnemyWave { get; set; }

    public virtual bool ChekcBossMove { get; set; }

    /// <summary>
    /// Every command property stays null until WireCommands assigns it, so executing one earlier
    /// throws NullReferenceException.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> CreateEnemyWave { get; set; }

    public virtual CommandWithSender<BossViewModel> CreateTombStone { get; set; }

    public virtual CommandWithSender<BossViewModel> PassLevel { get; set; }

    public virtual CommandWithSender<BossViewModel> NotPassLevel { get; set; }

    public virtual CommandWithSender<BossViewModel> cmdEndScene { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkill { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> Stop { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillTombStone { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillEnemyWave { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillMove { get; set; }

    public virtual CommandWithSenderAndArgument<BossViewModel, int> cmdNumbersMoveChange { get; set; }

    /// <summary>
    /// Wires the inherited commands through base first, then binds each boss command to this model
    /// and the same-named BossControllerBase handler.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // Any controller not derived from BossControllerBase gives null here and the method reads
        // below throw.
        var ctx = controller as BossControllerBase;
        CreateEnemyWave = new CommandWithSender<BossViewModel>(this, ctx.CreateEnemyWave);
        CreateTombStone = new CommandWithSender<BossViewModel>(this, ctx.CreateTombStone);
        PassLevel = new CommandWithSender<BossViewModel>(this, ctx.PassLevel);
        NotPassLevel = new CommandWithSender<BossViewModel>(this, ctx.NotPassLevel);
        cmdEndScene = new CommandWithSender<BossViewModel>(this, ctx.cmdEndScene);
        // The generic argument type of each command matches its handler: float for Stop and the
        // skill starts, int for cmdNumbersMoveChange.
        StartBossSkill = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctx.StartBossSkill);
        Stop = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctx.Stop);
        StartBossSkillTombStone = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctx.StartBossSkillTombStone);
        StartBossSkillEnemyWave = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctx.StartBossSkillEnemyWave);
        StartBossSkillMove = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctx.StartBossSkillMove);
        cmdNumbersMoveChange = new CommandWithSenderAndArgument<BossViewModel, int>(this, ctx.cmdNumbersMoveChange);
    }
}
