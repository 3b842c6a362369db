/// <summary>
/// The explosion of a flying soldier's bullet; its view deals the damage, so it holds no state.
/// </summary>
public class SoldierFlyBulletExpolosionViewModel : ViewModel
{
    public SoldierFlyBulletExpolosionViewModel(SoldierFlyBulletExpolosionControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierFlyBulletExpolosionViewModel() { }
}
