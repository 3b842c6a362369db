/// <summary>
/// A range soldier's gun: volley size, volley cooldown, shot interval, the fire flags, the
/// bullets it fired and the soldier that carries it.
/// </summary>
public class SoldierGunViewModel : ViewModel
{
    /// <summary>
    /// Gun settings as property objects: a bullet count, a fire cooldown, a fire rate and two fire
    /// flags, plus the collection of bullets this gun owns. All are null until Bind runs.
    /// </summary>
    public P<int> _NumbersBulletProperty;
    public P<float> _CooldownFireProperty;
    public P<bool> _ShouldFireProperty;
    public P<float> _FireRateProperty;
    public P<bool> _ShouldTurnFireProperty;
    public ModelCollection<SoldierRangeBulletViewModel> _BulletProperty;

    public SoldierGunViewModel(SoldierGunControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierGunViewModel() { }

    public override void Bind()
    {
        // Base properties are bound first, then each property object is created with this model as
        // owner and a name matching its field.
        base.Bind();
        _NumbersBulletProperty = new P<int>(this, "NumbersBullet");
        _CooldownFireProperty = new P<float>(this, "CooldownFire");
        _ShouldFireProperty = new P<bool>(this, "ShouldFire");
        _FireRateProperty = new P<float>(this, "FireRate");
        _ShouldTurnFireProperty = new P<bool>(this, "ShouldTurnFire");
        _BulletProperty = new ModelCollection<SoldierRangeBulletViewModel>(this, "Bullet");
    }

    public virtual int NumbersBullet { get { return _NumbersBulletProperty.Value; } set { _NumbersBulletProperty.Value = value; } }

    public virtual float CooldownFire { get { return _CooldownFireProperty.Value; } set { _CooldownFireProperty.Value = value; } }

    /// <summary>
    /// Only the two fire flags also expose their property object, so other code can subscribe to
    /// ShouldFire and ShouldTurnFire changes, not just read their values.
    /// </summary>
    public virtual P<bool> ShouldFireProperty { get { return _ShouldFireProperty; } }

    public virtual bool ShouldFire { get { return _ShouldFireProperty.Value; } set { _ShouldFireProperty.Value = value; } }

    public virtual float FireRate { get { return _FireRateProperty.Value; } set { _FireRateProperty.Value = value; } }

    public virtual P<bool> ShouldTurnFireProperty { get { return _ShouldTurnFireProperty; } }

    public virtual bool ShouldTurnFire { get { return _ShouldTurnFireProperty.Value; } set { _ShouldTurnFireProperty.Value = value; } }

    /// <summary>
    /// Read-only: callers add and remove bullets on this collection but cannot swap it for another.
    /// </summary>
    public virtual ModelCollection<SoldierRangeBulletViewModel> Bullet { get { return _BulletProperty; } }

    /// <summary>
    /// A plain property with no property object, so setting it notifies no bindings; nothing in
    /// this class sets it.
    /// </summary>
    public virtual SoldierRangeViewModel ParentSoldierRange { get; set; }

    public virtual CommandWithSender<SoldierGunViewModel> cmdStop { get; set; }

    public virtual CommandWithSender<SoldierGunViewModel> cmdMove { get; set; }

    public virtual CommandWithSender<SoldierGunViewModel> cmdFire { get; set; }

    protected override void WireCommands(Controller controller)
    {
        // The cast needs a SoldierGunControllerBase; any other controller yields null, and the
        // command lines below throw.
        var typedController = controller as SoldierGunControllerBase;
        cmdStop = new CommandWithSender<SoldierGunViewModel>(this, typedController.cmdStop);
        cmdMove = new CommandWithSender<SoldierGunViewModel>(this, typedController.cmdMove);
        cmdFire = new CommandWithSender<SoldierGunViewModel>(this, typedController.cmdFire);
    }
}
