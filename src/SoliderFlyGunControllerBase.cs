/// <summary>
/// Generated base of the flying soldier's gun controller; the bullet controller is injected.
/// </summary>
public abstract class SoliderFlyGunControllerBase : Controller
{
    public SoldierFlyBulletController SoldierFlyBulletController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSoliderFlyGun(((SoliderFlyGunViewModel)(viewModel)));
    }

    public virtual void InitializeSoliderFlyGun(SoliderFlyGunViewModel soliderFlyGun) { }

    public virtual void cmdFire(SoliderFlyGunViewModel soliderFlyGun) { }

    public virtual void cmdNumberLaneChange(SoliderFlyGunViewModel soliderFlyGun, string arg) { }
}
