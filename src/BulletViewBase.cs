/*
 * Unity view base for a bullet. A public velocity value is copied into a BulletViewModel obtained
 * through a container-resolved BulletController, and two methods forward float health and damage
 * commands to it.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class BulletViewBase : DamageadbleViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _Velocity;
    
    protected BulletViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(BulletViewModel);
        }
    }
    
    /// <summary>
    /// Casts the current view model object: a null model gives null, and a model of another type
    /// makes the cast throw.
    /// </summary>
    public BulletViewModel Bullet {
        get {
            return ((BulletViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        base.InitializeViewModel(viewModel);
        BulletViewModel bulletCasted = ((BulletViewModel)(viewModel));
        // Velocity is an int here, so only whole-number speeds can be set from this field.
        bulletCasted.Velocity = _Velocity;
    }
    
    public virtual void ExecuteUpdateHealth(float arg) {
        this.ExecuteCommand<float>(this.Bullet.UpdateHealth, arg);
    }
    
    public virtual void ExecuteUpdateDamage(float arg) {
        this.ExecuteCommand<float>(this.Bullet.UpdateDamage, arg);
    }
}
