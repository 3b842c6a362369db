/// <summary>
/// Backing fields of a flying soldier's gun: lane name, fire flag, fire rate, bullets and the two
/// commands. The bullet collection reports its changes to BulletCollectionChanged.
/// </summary>
public class SoliderFlyGunViewModelBase : ViewModel
{
    public P<string> _NumberLaneProperty;
    public P<bool> _shouldFireProperty;
    public P<float> _fireRateProperty;
    public ModelCollection<SoldierFlyBulletViewModel> _BulletProperty;
    protected CommandWithSender<SoliderFlyGunViewModel> _cmdFire;
    protected CommandWithSenderAndArgument<SoliderFlyGunViewModel, string> _cmdNumberLaneChange;

    public SoliderFlyGunViewModelBase(SoliderFlyGunControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoliderFlyGunViewModelBase() : base() { }

    public override void Bind()
    {
        base.Bind();
        _NumberLaneProperty = new P<string>(this, "NumberLane");
        _shouldFireProperty = new P<bool>(this, "shouldFire");
        _fireRateProperty = new P<float>(this, "fireRate");
        _BulletProperty = new ModelCollection<SoldierFlyBulletViewModel>(this, "Bullet");
        _BulletProperty.CollectionChanged += BulletCollectionChanged;
    }

    protected virtual void BulletCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args) { }
}
