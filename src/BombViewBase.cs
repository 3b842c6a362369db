/*
 * Unity view base for a bomb skill. Its public active-time and stun-time values are copied into a
 * BombViewModel obtained through a container-resolved BombController, and three methods forward
 * commands to that model.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class BombViewBase : DamageSkillsViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _TimeActive;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _TimeStun;
    
    protected BombViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(BombViewModel);
        }
    }
    
    public BombViewModel Bomb {
        get {
            return ((BombViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<BombController>());
    }
    
    /// <summary>
    /// Base initialization runs first so the inherited damage-skill values are applied before the
    /// two times. The explicit cast throws if it is given a view model of another type.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel) {
        base.InitializeViewModel(viewModel);
        BombViewModel bombCasted = ((BombViewModel)(viewModel));
        bombCasted.TimeActive = _TimeActive;
        bombCasted.TimeStun = _TimeStun;
    }
    
    public virtual void ExecuteMiniStun() {
        this.ExecuteCommand(Bomb.MiniStun);
    }
    
    public virtual void ExecutecmdTimeActive(float arg) {
        this.ExecuteCommand<float>(this.Bomb.cmdTimeActive, arg);
    }
    
    public virtual void ExecutecmdTimeStun(float arg) {
        this.ExecuteCommand<float>(this.Bomb.cmdTimeStun, arg);
    }
}
