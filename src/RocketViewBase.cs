/*
 * Unity view base for a rocket skill. A public rocket count is copied into a RocketViewModel
 * obtained from a container-resolved RocketController after base damage-skill initialization, and
 * two methods forward commands to it.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class RocketViewBase : DamageSkillsViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _NumbersRocket;
    
    protected RocketViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(RocketViewModel);
        }
    }
    
    public RocketViewModel Rocket {
        get {
            return ((RocketViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<RocketController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        base.InitializeViewModel(viewModel);
        RocketViewModel rocketCasted = ((RocketViewModel)(viewModel));
        rocketCasted.NumbersRocket = _NumbersRocket;
    }
    
    public virtual void ExecuteDouble() {
        this.ExecuteCommand(Rocket.Double);
    }
    
    /// <summary>
    /// Takes no arguments, so the call inside resolves to a one-argument ExecuteCommand, not back
    /// to this method.
    /// </summary>
    public virtual void ExecuteCommand() {
        this.ExecuteCommand(Rocket.Command);
    }
}
