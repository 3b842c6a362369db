/*
 * Unity view base for the player. Four public references to other views are resolved to their view
 * models and stored on a PlayerViewModel obtained through a container-resolved PlayerController,
 * after base damageable initialization. Two Execute methods forward a level-failure command and an
 * integer health update.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class PlayerViewBase : DamageadbleViewBase {
    
    /// <summary>
    /// Holds a view; only a PlaySystemLevelManagerViewModel taken from it is kept on the player.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public ViewBase _UpdateHealth;
    
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public ViewBase _hHealthLaneOne;
    
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public ViewBase _hHealthLaneTwo;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public ViewBase _hHealthLaneThree;
    
    protected PlayerViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(PlayerViewModel);
        }
    }
    
    public PlayerViewModel Player {
        get {
            return ((PlayerViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<PlayerController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        base.InitializeViewModel(viewModel);
        PlayerViewModel playerCasted = ((PlayerViewModel)(viewModel));
        playerCasted.UpdateHealth = (_UpdateHealth == null) ? null : (_UpdateHealth.ViewModelObject as PlaySystemLevelManagerViewModel);
        // Each lane reference becomes null when it is unset, when its view has no model yet, or
        // when the model is not a HealthLaneViewModel. The three lanes are resolved independently.
        playerCasted.hHealthLaneOne = (_hHealthLaneOne == null) ? null : (_hHealthLaneOne.ViewModelObject as HealthLaneViewModel);
        playerCasted.hHealthLaneTwo = (_hHealthLaneTwo == null) ? null : (_hHealthLaneTwo.ViewModelObject as HealthLaneViewModel);
        playerCasted.hHealthLaneThree = (_hHealthLaneThree == null) ? null : (_hHealthLaneThree.ViewModelObject as HealthLaneViewModel);
    }
    
    public virtual void ExecuteNotPassLevel() {
        this.ExecuteCommand(Player.NotPassLevel);
    }
    
    /// <summary>
    /// Integer health update, separate from the float UpdateHealth command seen on bullets.
    /// </summary>
    public virtual void ExecutecmdUpdateHealth(int arg) {
        this.ExecuteCommand<int>(this.Player.cmdUpdateHealth, arg);
    }
}
