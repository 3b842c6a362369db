/// <summary>
/// A range soldier's bullet; its health and damage are those of DamageadbleViewModel.
/// </summary>
public class SoldierRangeBulletViewModel : DamageadbleViewModel
{
    public SoldierRangeBulletViewModel(SoldierRangeBulletControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierRangeBulletViewModel() { }
}
