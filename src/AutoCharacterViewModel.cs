/*
 * Exposes the auto character's state as properties that read and write property objects held by
 * the base class, and turns the controller's handlers into command objects. WireCommands binds
 * each command to this model and the same-named method of the given controller, so executing Fire
 * or a cmd command runs that controller's override with this model as sender. The Gun setter also
 * links the gun back to this character.
 */
using UnityEngine;

/// <summary>
/// A fighter that holds a gun: it mirrors the gun's fire and reload state and its aim rotation.
/// Setting Gun makes this character the gun's ParentAutoCharacter.
/// </summary>
public class AutoCharacterViewModel : AutoCharacterViewModelBase
{
    public AutoCharacterViewModel(AutoCharacterControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public AutoCharacterViewModel() {}

    public virtual bool FireRateState { get { return _FireRateStateProperty.Value; } set { _FireRateStateProperty.Value = value; } }

    public virtual GunViewModel Gun
    {
        get { return _GunProperty.Value; }
        set
        {
            _GunProperty.Value = value;
            // Assigning null only clears the property; the previously held gun keeps this
            // character as its ParentAutoCharacter.
            if (value != null) value.ParentAutoCharacter = this;
        }
    }

    public virtual Vector2 TargetPosition { get { return _TargetPositionProperty.Value; } set { _TargetPositionProperty.Value = value; } }
    public virtual bool ReloadState { get { return _ReloadStateProperty.Value; } set { _ReloadStateProperty.Value = value; } }
    public virtual float FireRate { get { return _FireRateProperty.Value; } set { _FireRateProperty.Value = value; } }
    public virtual float Rotation { get { return _RotationProperty.Value; } set { _RotationProperty.Value = value; } }

    /// <summary>
    /// Fire carries only the sender; the three cmd commands also pass one argument, which
    /// AutoCharacterController stores on the model (a float rotation, bool reload and fire-rate
    /// flags).
    /// </summary>
    public virtual CommandWithSender<AutoCharacterViewModel> Fire { get { return _Fire; } set { _Fire = value; } }
    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, float> cmdRotation { get { return _cmdRotation; } set { _cmdRotation = value; } }
    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdReload { get { return _cmdReload; } set { _cmdReload = value; } }
    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdFireRate { get { return _cmdFireRate; } set { _cmdFireRate = value; } }

    protected override void WireCommands(Controller controller)
    {
        // The controller must derive from AutoCharacterControllerBase; with any other,
        // typedController is null and reading its methods below throws NullReferenceException.
        var typedController = controller as AutoCharacterControllerBase;
        Fire = new CommandWithSender<AutoCharacterViewModel>(this, typedController.Fire);
        cmdRotation = new CommandWithSenderAndArgument<AutoCharacterViewModel, float>(this, typedController.cmdRotation);
        cmdReload = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, typedController.cmdReload);
        cmdFireRate = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, typedController.cmdFireRate);
    }
}
