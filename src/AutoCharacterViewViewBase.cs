using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Base for the auto character view; subclasses override the two Changed handlers, which Bind wires
/// to the model's fire rate and reload state.
/// </summary>
public class AutoCharacterViewViewBase: AutoCharacterViewBase  {
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("FireRateStateChanged")]
	[UFToggleGroup("FireRateState")]
	public bool _BindFireRateState = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	[UFToggleGroup("ReloadState")]
	public bool _BindReloadState = true;
	
	/// <summary>
	/// Requests a new AutoCharacterViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		// The controller comes from the game container, so it must be registered there before any
		// view of this kind creates its model.
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}

	/// <summary>
	/// Handle FireRateState property changes.
	/// </summary>
	public virtual void FireRateStateChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle ReloadState property changes.
	/// </summary>
	public virtual void ReloadStateChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	public override void Bind() {
		// The base binding runs first so that everything it sets up exists before these property
		// bindings are added.
		base.Bind();
		
		if (_BindFireRateState)
		{
			// The final true appears to call the handler once at bind time with the current value,
			// so an override must cope with being called before any real change.
			ViewBindings.BindProperty<System.Boolean>(this, AutoCharacter._FireRateStateProperty, FireRateStateChanged, true);
		}
		
		if (_BindReloadState)
		{
			ViewBindings.BindProperty<System.Boolean>(this, AutoCharacter._ReloadStateProperty, ReloadStateChanged, true);
		}
		
	}
}
