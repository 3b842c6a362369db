/*
 * Unity view base for a character. A public reference to a gun view is turned into a GunViewModel
 * stored on a CharacterViewModel obtained through a container-resolved CharacterController, and
 * fire and reload commands are forwarded to that model.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class CharacterViewBase : ViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public ViewBase _Gun;
    
    protected CharacterViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(CharacterViewModel);
        }
    }
    
    public CharacterViewModel Character {
        get {
            return ((CharacterViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        CharacterViewModel characterCasted = ((CharacterViewModel)(viewModel));
        // Null when no gun view is set, when that view has no model yet, or when its model is not
        // a GunViewModel.
        characterCasted.Gun = (_Gun == null) ? null : (_Gun.ViewModelObject as GunViewModel);
    }
    
    public virtual void ExecuteFire() {
        this.ExecuteCommand(Character.Fire);
    }
    
    public virtual void ExecuteReload() {
        this.ExecuteCommand(Character.Reload);
    }
}
