using UnityEngine;

/// <summary>
/// A red or purple gun bullet: a damageable model (its health is what a zombie takes off it) with
/// an int speed and the UpdateHealth and UpdateDamage commands.
/// </summary>
public class BulletViewModel : BulletViewModelBase
{
    public BulletViewModel(BulletControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public BulletViewModel() {}

    public virtual int Velocity { get { return _VelocityProperty.Value; } set { _VelocityProperty.Value = value; } }
    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateHealth { get { return _UpdateHealth; } set { _UpdateHealth = value; } }
    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateDamage { get { return _UpdateDamage; } set { _UpdateDamage = value; } }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        var typedController = controller as BulletControllerBase;
        UpdateHealth = new CommandWithSenderAndArgument<BulletViewModel, float>(this, typedController.UpdateHealth);
        UpdateDamage = new CommandWithSenderAndArgument<BulletViewModel, float>(this, typedController.UpdateDamage);
    }
}
