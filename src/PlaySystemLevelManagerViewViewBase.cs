using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Level manager view: it reacts to the pass-level timer state and to the pass and fail commands.
/// </summary>
public class PlaySystemLevelManagerViewViewBase: PlaySystemLevelManagerViewBase  {
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("TimePassLevelStateChanged")]
	[UFToggleGroup("TimePassLevelState")]
	public bool _BindTimePassLevelState = true;

	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("NotPassLevel")]
	public bool _BindNotPassLevel = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("PassLevel")]
	public bool _BindPassLevel = true;
	
	/// <summary>
	/// Requests a new PlaySystemLevelManagerViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
	}

	/// <summary>
	/// Handle TimePassLevelState property changes.
	/// </summary>
	public virtual void TimePassLevelStateChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle NotPassLevel command executed event.
	/// </summary>
	public virtual void NotPassLevelExecuted() {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle PassLevel command executed event.
	/// </summary>
	public virtual void PassLevelExecuted() {
	 	// This method is meant to be overridden.
	}
	
	public override void Bind() {
		base.Bind();
		
		if (_BindTimePassLevelState)
		{
			// Called at bind time as well, so a true value already present triggers the handler
			// immediately.
			ViewBindings.BindProperty<System.Boolean>(this, PlaySystemLevelManager._TimePassLevelStateProperty, TimePassLevelStateChanged, true);
		}
		
		 	// Bind to the command.
		if (_BindNotPassLevel) {
			// Failing and passing the level are separate commands; override each handler
			// independently.
			ViewBindings.BindCommandExecuted(this, PlaySystemLevelManager.NotPassLevel, NotPassLevelExecuted);
		}
		
		 	// Bind to the command.
		if (_BindPassLevel) {
			ViewBindings.BindCommandExecuted(this, PlaySystemLevelManager.PassLevel, PassLevelExecuted);
		}
		
	}
}
