/*
 * Gives a character typed access to its gun and to two commands kept in the base's fields. Fire
 * and Reload do nothing of their own; WireCommands points each at the controller's handler of the
 * same name.
 */
using UnityEngine;

/// <summary>
/// A player character with a gun; its two state machines and intentions live in the base.
/// </summary>
public class CharacterViewModel : CharacterViewModelBase
{
    public CharacterViewModel(CharacterControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public CharacterViewModel() {}

    public virtual GunViewModel Gun { get { return _GunProperty.Value; } set { _GunProperty.Value = value; } }
    public virtual CommandWithSender<CharacterViewModel> Fire { get { return _Fire; } set { _Fire = value; } }
    public virtual CommandWithSender<CharacterViewModel> Reload { get { return _Reload; } set { _Reload = value; } }

    /// <summary>
    /// Each command is created with this model as sender, so the controller handler receives this
    /// character.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        var typedController = controller as CharacterControllerBase;
        Fire = new CommandWithSender<CharacterViewModel>(this, typedController.Fire);
        Reload = new CommandWithSender<CharacterViewModel>(this, typedController.Reload);
    }
}
