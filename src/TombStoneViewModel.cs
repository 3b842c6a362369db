/// <summary>
/// Tombstone: a damageable spawner that adds NumbersEnemy enemies every Cooldown ms.
/// </summary>
public class TombStoneViewModel : DamageadbleViewModel
{
    /// <summary>
    /// All five members are created in Bind, and before it runs every accessor below reads a null
    /// field.
    /// </summary>
    public P<float> _LifeTimeProperty;
    public P<int> _NumbersEnemyProperty;
    public P<bool> _ShouldCreateEnemyProperty;
    public P<float> _CooldownProperty;
    /// <summary>
    /// Enemy is a ModelCollection with no CollectionChanged handler attached here, unlike the
    /// bullet collection in SoliderFlyGunViewModelBase.
    /// </summary>
    public ModelCollection<EnemyViewModel> _EnemyProperty;

    public TombStoneViewModel(TombStoneControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public TombStoneViewModel() { }

    public override void Bind()
    {
        base.Bind();
        _LifeTimeProperty = new P<float>(this, "LifeTime");
        _NumbersEnemyProperty = new P<int>(this, "NumbersEnemy");
        _ShouldCreateEnemyProperty = new P<bool>(this, "ShouldCreateEnemy");
        _CooldownProperty = new P<float>(this, "Cooldown");
        _EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
    }

    public virtual float LifeTime { get { return _LifeTimeProperty.Value; } set { _LifeTimeProperty.Value = value; } }

    public virtual int NumbersEnemy { get { return _NumbersEnemyProperty.Value; } set { _NumbersEnemyProperty.Value = value; } }

    /// <summary>
    /// TombStoneView spawns enemies when a change to this arrives with true. A change to false
    /// spawns nothing.
    /// </summary>
    public virtual bool ShouldCreateEnemy { get { return _ShouldCreateEnemyProperty.Value; } set { _ShouldCreateEnemyProperty.Value = value; } }

    public virtual float Cooldown { get { return _CooldownProperty.Value; } set { _CooldownProperty.Value = value; } }

    /// <summary>
    /// Get-only: the collection object stays the one made in Bind, and enemies are added or removed
    /// through it rather than by replacing it.
    /// </summary>
    public virtual ModelCollection<EnemyViewModel> Enemy { get { return _EnemyProperty; } }

    public virtual CommandWithSender<TombStoneViewModel> CreateEnemy { get; set; }

    public virtual CommandWithSender<TombStoneViewModel> cmdLifeEnd { get; set; }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The base wiring runs first. The 'as' cast leaves ctx null for any other controller type,
        // and creating the two commands below then fails.
        var ctx = controller as TombStoneControllerBase;
        CreateEnemy = new CommandWithSender<TombStoneViewModel>(this, ctx.CreateEnemy);
        cmdLifeEnd = new CommandWithSender<TombStoneViewModel>(this, ctx.cmdLifeEnd);
    }
}
