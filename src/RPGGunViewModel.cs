/*
 * Adds the RPG gun's fire flag, rocket collection and RPGFire command on top of the backing fields
 * in RPGGunViewModelBase. WireCommands wires the inherited gun commands first, then binds RPGFire
 * to the controller passed in.
 */
using UnityEngine;

/// <summary>
/// The green RPG gun: the gun state plus its rocket collection and the RPGFire command.
/// </summary>
public class RPGGunViewModel : RPGGunViewModelBase
{
    public RPGGunViewModel(RPGGunControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public RPGGunViewModel() {}

    public virtual bool FireStateRPG { get { return _FireStateRPGProperty.Value; } set { _FireStateRPGProperty.Value = value; } }
    public virtual ModelCollection<RPGBulletViewModel> RPGBullets { get { return _RPGBulletsProperty; } }
    public virtual CommandWithSender<RPGGunViewModel> RPGFire { get { return _RPGFire; } set { _RPGFire = value; } }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        var typedController = controller as RPGGunControllerBase;
        // The controller must be an RPGGunControllerBase; executing RPGFire then calls its RPGFire
        // with this gun as sender.
        RPGFire = new CommandWithSender<RPGGunViewModel>(this, typedController.RPGFire);
    }
}
