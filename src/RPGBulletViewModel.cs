/*
 * Exposes the rocket's speed and damage as floats over property objects from the base class. Its
 * UpdateDamage command carries this model and a float to the controller's UpdateDamage handler,
 * which is empty in RPGBulletControllerBase.
 */
using UnityEngine;

/// <summary>
/// A rocket of the RPG gun: its speed, its damage and the UpdateDamage command.
/// </summary>
public class RPGBulletViewModel : RPGBulletViewModelBase
{
    public RPGBulletViewModel(RPGBulletControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public RPGBulletViewModel() {}

    public virtual float Velocity { get { return _VelocityProperty.Value; } set { _VelocityProperty.Value = value; } }
    public virtual float Damage { get { return _DamageProperty.Value; } set { _DamageProperty.Value = value; } }
    public virtual CommandWithSenderAndArgument<RPGBulletViewModel, float> UpdateDamage { get { return _UpdateDamage; } set { _UpdateDamage = value; } }

    protected override void WireCommands(Controller controller)
    {
        // Any controller that is not an RPGBulletControllerBase makes this cast null, and the next
        // line then throws.
        var typedController = controller as RPGBulletControllerBase;
        UpdateDamage = new CommandWithSenderAndArgument<RPGBulletViewModel, float>(this, typedController.UpdateDamage);
    }
}
