/// <summary>
/// A flying soldier, its gun (setting Gun makes this soldier the gun's parent), its lane and the
/// three lane commands.
/// </summary>
public class SoldierFlyViewModel : SoldierViewModel
{
    /// <summary>
    /// Public property objects for the gun and the lane; both stay null until Bind runs.
    /// </summary>
    public P<SoliderFlyGunViewModel> _GunProperty;
    public P<SoldierFlyLaneTypeEnum> _eSoldierFlyLaneTypeProperty;

    public SoldierFlyViewModel(SoldierFlyControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierFlyViewModel() { }

    public override void Bind()
    {
        // The base soldier properties are created first; this type only adds its two.
        base.Bind();
        _GunProperty = new P<SoliderFlyGunViewModel>(this, "Gun");
        _eSoldierFlyLaneTypeProperty = new P<SoldierFlyLaneTypeEnum>(this, "eSoldierFlyLaneType");
    }

    public virtual SoliderFlyGunViewModel Gun
    {
        get { return _GunProperty.Value; }
        set
        {
            // Stores the gun, then points the gun's ParentSoldierFly back at this soldier.
            // Assigning null clears the property but leaves a previous gun's ParentSoldierFly
            // pointing here.
            _GunProperty.Value = value;
            if (value != null) value.ParentSoldierFly = this;
        }
    }

    public virtual SoldierFlyLaneTypeEnum eSoldierFlyLaneType
    {
        get { return _eSoldierFlyLaneTypeProperty.Value; }
        set { _eSoldierFlyLaneTypeProperty.Value = value; }
    }

    public virtual CommandWithSender<SoldierFlyViewModel> cmdLaneOne { get; set; }

    public virtual CommandWithSender<SoldierFlyViewModel> cmdLaneTwo { get; set; }

    public virtual CommandWithSender<SoldierFlyViewModel> cmdLaneThree { get; set; }

    protected override void WireCommands(Controller controller)
    {
        // Wires the inherited soldier commands first, then each lane command to the controller
        // handler of the same name. A controller not derived from SoldierFlyControllerBase makes
        // the cast null, and the lines below throw.
        base.WireCommands(controller);
        var typedController = controller as SoldierFlyControllerBase;
        cmdLaneOne = new CommandWithSender<SoldierFlyViewModel>(this, typedController.cmdLaneOne);
        cmdLaneTwo = new CommandWithSender<SoldierFlyViewModel>(this, typedController.cmdLaneTwo);
        cmdLaneThree = new CommandWithSender<SoldierFlyViewModel>(this, typedController.cmdLaneThree);
    }
}
