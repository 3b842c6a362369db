/// <summary>
/// A range soldier and the gun it carries; setting Gun makes this soldier the gun's parent.
/// </summary>
public class SoldierRangeViewModel : SoldierViewModel
{
    public P<SoldierGunViewModel> _GunProperty;

    public SoldierRangeViewModel(SoldierRangeControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierRangeViewModel() { }

    public override void Bind()
    {
        base.Bind();
        _GunProperty = new P<SoldierGunViewModel>(this, "Gun");
    }

    public virtual SoldierGunViewModel Gun
    {
        get { return _GunProperty.Value; }
        set
        {
            _GunProperty.Value = value;
            if (value != null) value.ParentSoldierRange = this;
        }
    }
}
