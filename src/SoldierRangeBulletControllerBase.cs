/// <summary>
/// Generated base of the range bullet controller: routes Initialize and makes new bullets.
/// </summary>
public abstract class SoldierRangeBulletControllerBase : DamageadbleController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeSoldierRangeBullet(((SoldierRangeBulletViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierRangeBullet(SoldierRangeBulletViewModel soldierRangeBullet) { }

    public virtual SoldierRangeBulletViewModel CreateSoldierRangeBullet() { return new SoldierRangeBulletViewModel(this); }
}
