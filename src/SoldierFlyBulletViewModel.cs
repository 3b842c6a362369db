/// <summary>
/// A flying soldier's homing bullet: the explosions it made, the command that makes one and the
/// gun that fired it.
/// </summary>
public class SoldierFlyBulletViewModel : ViewModel
{
    /// <summary>
    /// Null until Bind creates it, so Expolosion returns null before then; the bullet's view base
    /// binds its explosion views to this field directly.
    /// </summary>
    public ModelCollection<SoldierFlyBulletExpolosionViewModel> _ExpolosionProperty;

    public SoldierFlyBulletViewModel(SoldierFlyBulletControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierFlyBulletViewModel() { }

    public override void Bind()
    {
        base.Bind();
        _ExpolosionProperty = new ModelCollection<SoldierFlyBulletExpolosionViewModel>(this, "Expolosion");
    }

    public virtual ModelCollection<SoldierFlyBulletExpolosionViewModel> Expolosion { get { return _ExpolosionProperty; } }

    public virtual SoliderFlyGunViewModel ParentSoliderFlyGun { get; set; }

    public virtual CommandWithSender<SoldierFlyBulletViewModel> cmdCreateExpolosion { get; set; }

    protected override void WireCommands(Controller controller)
    {
        // Expects a SoldierFlyBulletControllerBase; executing cmdCreateExpolosion then calls that
        // controller's cmdCreateExpolosion with this bullet as sender.
        var typedController = controller as SoldierFlyBulletControllerBase;
        cmdCreateExpolosion = new CommandWithSender<SoldierFlyBulletViewModel>(this, typedController.cmdCreateExpolosion);
    }
}
