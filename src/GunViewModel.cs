/*
 * Typed gun model whose properties read and write backing property objects inherited from
 * GunViewModelBase, while its command properties wrap controller methods. WireCommands binds the
 * six commands to the GunControllerBase passed in, which is how Fire, Reload and the upgrade
 * commands reach GunController's handlers.
 */
using UnityEngine;

/// <summary>
/// Gun state of the red gun, the sniper and the RPG: fire rate and reload time in milliseconds,
/// clip and bullets, the fire/reload flags the gun views bind to, and the owning auto character.
/// </summary>
public class GunViewModel : GunViewModelBase
{
    public GunViewModel(GunControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public GunViewModel() {}

    /// <summary>
    /// GunController's upgrade commands add their deltas to FireRate, ClipSize and TimeReload
    /// rather than replacing them.
    /// </summary>
    public virtual float FireRate { get { return _FireRateProperty.Value; } set { _FireRateProperty.Value = value; } }
    public virtual int ClipSize { get { return _ClipSizeProperty.Value; } set { _ClipSizeProperty.Value = value; } }
    public virtual float TimeReload { get { return _TimeReloadProperty.Value; } set { _TimeReloadProperty.Value = value; } }
    /// <summary>
    /// ShouldFire gates firing: InitializeGun sets it true, each shot clears it, and a timer sets
    /// it back after FireRate ms.
    /// </summary>
    public virtual bool ShouldFire { get { return _ShouldFireProperty.Value; } set { _ShouldFireProperty.Value = value; } }
    /// <summary>
    /// Each shot subtracts one, and a finished reload sets it back to ClipSize. Reload only starts
    /// when this is 0 or less.
    /// </summary>
    public virtual int BulletsRemaining { get { return _BulletsRemainingProperty.Value; } set { _BulletsRemainingProperty.Value = value; } }
    /// <summary>
    /// With TimeReload 1000, the countdown writes 900, 800 and so on each 100 ms, and the finishing
    /// timer writes 0.
    /// </summary>
    public virtual float TimeReloadRemaining { get { return _TimeReloadRemainingProperty.Value; } set { _TimeReloadRemainingProperty.Value = value; } }
    public virtual bool FireTimeOutElapsed { get { return _FireTimeOutElapsedProperty.Value; } set { _FireTimeOutElapsedProperty.Value = value; } }
    public virtual bool TimeReloadOutElapsed { get { return _TimeReloadOutElapsedProperty.Value; } set { _TimeReloadOutElapsedProperty.Value = value; } }
    public virtual bool ReloadState { get { return _ReloadStateProperty.Value; } set { _ReloadStateProperty.Value = value; } }
    public virtual bool FireState { get { return _FireStateProperty.Value; } set { _FireStateProperty.Value = value; } }
    /// <summary>
    /// Each shot sets this true and then false straight away, so bound views see two change events
    /// rather than a lasting true value.
    /// </summary>
    public virtual bool InstantiatePrefab { get { return _InstantiatePrefabProperty.Value; } set { _InstantiatePrefabProperty.Value = value; } }

    /// <summary>
    /// Set by AutoCharacterViewModel.Gun; plain field, not bindable.
    /// </summary>
    public virtual AutoCharacterViewModel ParentAutoCharacter { get; set; }

    public virtual CommandWithSender<GunViewModel> Fire { get { return _Fire; } set { _Fire = value; } }
    public virtual CommandWithSender<GunViewModel> Reload { get { return _Reload; } set { _Reload = value; } }
    public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateFirerate { get { return _UpdateFirerate; } set { _UpdateFirerate = value; } }
    public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateClip { get { return _UpdateClip; } set { _UpdateClip = value; } }
    public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateTImeReload { get { return _UpdateTImeReload; } set { _UpdateTImeReload = value; } }
    public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateBulletsRemaining { get { return _UpdateBulletsRemaining; } set { _UpdateBulletsRemaining = value; } }

    protected override void WireCommands(Controller controller)
    {
        // If the controller is not a GunControllerBase, the as-cast gives null and creating the
        // first command throws.
        var typedController = controller as GunControllerBase;
        // Each command passes this model as the sender, so the handler always gets the gun the
        // command belongs to.
        Fire = new CommandWithSender<GunViewModel>(this, typedController.Fire);
        Reload = new CommandWithSender<GunViewModel>(this, typedController.Reload);
        UpdateFirerate = new CommandWithSenderAndArgument<GunViewModel, float>(this, typedController.UpdateFirerate);
        UpdateClip = new CommandWithSenderAndArgument<GunViewModel, int>(this, typedController.UpdateClip);
        UpdateTImeReload = new CommandWithSenderAndArgument<GunViewModel, float>(this, typedController.UpdateTImeReload);
        UpdateBulletsRemaining = new CommandWithSenderAndArgument<GunViewModel, int>(this, typedController.UpdateBulletsRemaining);
    }
}
