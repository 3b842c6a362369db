/// <summary>
/// Generated base of the flying soldier's bullet controller: makes new bullets; the explosion
/// controller is injected.
/// </summary>
public abstract class SoldierFlyBulletControllerBase : Controller
{
    public SoldierFlyBulletExpolosionController SoldierFlyBulletExpolosionController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSoldierFlyBullet(((SoldierFlyBulletViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierFlyBullet(SoldierFlyBulletViewModel soldierFlyBullet) { }

    public virtual SoldierFlyBulletViewModel CreateSoldierFlyBullet() { return new SoldierFlyBulletViewModel(this); }

    public virtual void cmdCreateExpolosion(SoldierFlyBulletViewModel soldierFlyBullet) { }
}
