/*
 * Unity view base for a gun. Eleven public fields are copied into a GunViewModel obtained through
 * a container-resolved GunController: fire rate, clip size, reload time, bullet and reload
 * counters, and state flags. Six Execute methods forward fire, reload and update commands to that
 * model.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class GunViewBase : ViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _FireRate;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _ClipSize;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _TimeReload;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ShouldFire;
    
    /// <summary>
    /// Starting count, set independently of _ClipSize.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _BulletsRemaining;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _TimeReloadRemaining;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _FireTimeOutElapsed;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _TimeReloadOutElapsed;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ReloadState;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _FireState;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _InstantiatePrefab;
    
    protected GunViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(GunViewModel);
        }
    }
    
    /// <summary>
    /// Casts ViewModelObject: a model of another type throws, and null passes through as null.
    /// </summary>
    public GunViewModel Gun {
        get {
            return ((GunViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<GunController>());
    }
    
    /// <summary>
    /// Copies only this class's fields, in declaration order.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel) {
        GunViewModel gunCasted = ((GunViewModel)(viewModel));
        gunCasted.FireRate = _FireRate;
        gunCasted.ClipSize = _ClipSize;
        gunCasted.TimeReload = _TimeReload;
        gunCasted.ShouldFire = _ShouldFire;
        // Values pass through with no consistency check, so a BulletsRemaining of 12 with a
        // ClipSize of 10 reaches the model unchanged.
        gunCasted.BulletsRemaining = _BulletsRemaining;
        gunCasted.TimeReloadRemaining = _TimeReloadRemaining;
        // The elapsed and state flags start from their field values rather than being computed
        // from the timers copied above.
        gunCasted.FireTimeOutElapsed = _FireTimeOutElapsed;
        gunCasted.TimeReloadOutElapsed = _TimeReloadOutElapsed;
        gunCasted.ReloadState = _ReloadState;
        gunCasted.FireState = _FireState;
        gunCasted.InstantiatePrefab = _InstantiatePrefab;
    }
    
    public virtual void ExecuteFire() {
        this.ExecuteCommand(Gun.Fire);
    }
    
    public virtual void ExecuteReload() {
        this.ExecuteCommand(Gun.Reload);
    }
    
    public virtual void ExecuteUpdateFirerate(float arg) {
        this.ExecuteCommand<float>(this.Gun.UpdateFirerate, arg);
    }
    
    /// <summary>
    /// Clip and bullet updates take int arguments, while the fire rate and reload time updates take
    /// floats.
    /// </summary>
    public virtual void ExecuteUpdateClip(int arg) {
        this.ExecuteCommand<int>(this.Gun.UpdateClip, arg);
    }
    
    /// <summary>
    /// The TImeReload capitalization is part of the command's member name on the model and has to
    /// match it exactly.
    /// </summary>
    public virtual void ExecuteUpdateTImeReload(float arg) {
        this.ExecuteCommand<float>(this.Gun.UpdateTImeReload, arg);
    }
    
    public virtual void ExecuteUpdateBulletsRemaining(int arg) {
        this.ExecuteCommand<int>(this.Gun.UpdateBulletsRemaining, arg);
    }
}
