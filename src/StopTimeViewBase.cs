/*
 * Unity view base for stop time. One public duration value is copied into a StopTimeViewModel
 * obtained from a container-resolved StopTimeController, and one method forwards its Command.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class StopTimeViewBase : ViewBase {
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _TimeDuration;
    
    protected StopTimeViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(StopTimeViewModel);
        }
    }
    
    public StopTimeViewModel StopTime {
        get {
            return ((StopTimeViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        StopTimeViewModel stopTimeCasted = ((StopTimeViewModel)(viewModel));
        stopTimeCasted.TimeDuration = _TimeDuration;
    }
    
    /// <summary>
    /// The inner call passes a command, so it binds to a one-argument ExecuteCommand rather than
    /// recursing into this parameterless method.
    /// </summary>
    public virtual void ExecuteCommand() {
        this.ExecuteCommand(StopTime.Command);
    }
}
