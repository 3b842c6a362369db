using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Boss view base: it binds health, wave and tombstone spawn flags, movement, four timers and the
/// Stop command, each behind its own toggle.
/// </summary>
public class BossViewViewBase: BossViewBase  {
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("HealthChanged")]
	[UFToggleGroup("Health")]
	public bool _BindHealth = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateEnemyWaveChanged")]
	[UFToggleGroup("ShouldCreateEnemyWave")]
	public bool _BindShouldCreateEnemyWave = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateTombStoneChanged")]
	[UFToggleGroup("ShouldCreateTombStone")]
	public bool _BindShouldCreateTombStone = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ShouldMoveChanged")]
	[UFToggleGroup("ShouldMove")]
	public bool _BindShouldMove = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("NumbersMoveChanged")]
	[UFToggleGroup("NumbersMove")]
	public bool _BindNumbersMove = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("TimeStopChanged")]
	[UFToggleGroup("TimeStop")]
	public bool _BindTimeStop = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("Stop")]
	public bool _BindStop = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("TimeTombStoneChanged")]
	[UFToggleGroup("TimeTombStone")]
	public bool _BindTimeTombStone = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("TimeEnemyWaveChanged")]
	[UFToggleGroup("TimeEnemyWave")]
	public bool _BindTimeEnemyWave = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("TimeBossMoveChanged")]
	[UFToggleGroup("TimeBossMove")]
	public bool _BindTimeBossMove = true;
	
	/// <summary>
	/// Requests a new BossViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		// BossController must be registered in the game container before this view creates its
		// model.
		return RequestViewModel(GameManager.Container.Resolve<BossController>());
	}

	/// <summary>
	/// Handle Health property changes.
	/// </summary>
	public virtual void HealthChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle ShouldCreateEnemyWave property changes.
	/// </summary>
	public virtual void ShouldCreateEnemyWaveChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle ShouldCreateTombStone property changes.
	/// </summary>
	public virtual void ShouldCreateTombStoneChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle ShouldMove property changes.
	/// </summary>
	public virtual void ShouldMoveChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle NumbersMove property changes.
	/// </summary>
	public virtual void NumbersMoveChanged(System.Int32 value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle TimeStop property changes.
	/// </summary>
	public virtual void TimeStopChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle Stop command executed event.
	/// </summary>
	public virtual void StopExecuted() {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle TimeTombStone property changes.
	/// </summary>
	public virtual void TimeTombStoneChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle TimeEnemyWave property changes.
	/// </summary>
	public virtual void TimeEnemyWaveChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle TimeBossMove property changes.
	/// </summary>
	public virtual void TimeBossMoveChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Bindings are added in field order; since each is independent, the order matters only for
	/// which handler runs first in the initial bind-time calls.
	/// </summary>
	public override void Bind() {
		base.Bind();
		
		if (_BindHealth)
		{
			// Health is a float; the handler gets the raw value, with no clamping here.
			ViewBindings.BindProperty<System.Single>(this, Boss._HealthProperty, HealthChanged, true);
		}
		
		if (_BindShouldCreateEnemyWave)
		{
			// A flag rather than a command, so the handler also sees it being reset to false and
			// should act only on true.
			ViewBindings.BindProperty<System.Boolean>(this, Boss._ShouldCreateEnemyWaveProperty, ShouldCreateEnemyWaveChanged, true);
		}
		
		if (_BindShouldCreateTombStone)
		{
			ViewBindings.BindProperty<System.Boolean>(this, Boss._ShouldCreateTombStoneProperty, ShouldCreateTombStoneChanged, true);
		}
		
		if (_BindShouldMove)
		{
			ViewBindings.BindProperty<System.Boolean>(this, Boss._ShouldMoveProperty, ShouldMoveChanged, true);
		}
		
		if (_BindNumbersMove)
		{
			// NumbersMove is an int counter, reported as it stands.
			ViewBindings.BindProperty<System.Int32>(this, Boss._NumbersMoveProperty, NumbersMoveChanged, true);
		}
		
		if (_BindTimeStop)
		{
			ViewBindings.BindProperty<System.Single>(this, Boss._TimeStopProperty, TimeStopChanged, true);
		}
		
		 	// Bind to the command.
		if (_BindStop) {
			// Unlike the property bindings, a command binding gives no initial call, so
			// StopExecuted fires only on a later execution.
			ViewBindings.BindCommandExecuted(this, Boss.Stop, StopExecuted);
		}
		
		if (_BindTimeTombStone)
		{
			ViewBindings.BindProperty<System.Single>(this, Boss._TimeTombStoneProperty, TimeTombStoneChanged, true);
		}
		
		if (_BindTimeEnemyWave)
		{
			ViewBindings.BindProperty<System.Single>(this, Boss._TimeEnemyWaveProperty, TimeEnemyWaveChanged, true);
		}
		
		if (_BindTimeBossMove)
		{
			// The time values are floats passed as they stand; any unit or range is set by the
			// model.
			ViewBindings.BindProperty<System.Single>(this, Boss._TimeBossMoveProperty, TimeBossMoveChanged, true);
		}
		
	}
}
