/// <summary>
/// Generated base of the range soldier's gun controller; the bullet controller is injected.
/// </summary>
public abstract class SoldierGunControllerBase : Controller
{
    public SoldierRangeBulletController SoldierRangeBulletController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSoldierGun(((SoldierGunViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierGun(SoldierGunViewModel soldierGun) { }

    public virtual void cmdStop(SoldierGunViewModel soldierGun) { }

    public virtual void cmdMove(SoldierGunViewModel soldierGun) { }

    public virtual void cmdFire(SoldierGunViewModel soldierGun) { }
}
