using UnityEngine;

/// <summary>
/// Base view for a ranged soldier. Each bind flag is read once, when Bind runs, so changing a flag
/// afterwards neither adds nor removes that binding.
/// </summary>
public class SoldierRangeViewViewBase : SoldierRangeViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The view model comes from the SoldierRangeController resolved from
		// GameManager.Container, so that controller must be registered there before this view asks
		// for a model.
		return RequestViewModel(GameManager.Container.Resolve<SoldierRangeController>());
	}

	#region bindable members 
	 

	// Specify if automatically search for HealthChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health"), UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	// Define notify value changed handler method
	public virtual void HealthChanged(float value) { }
	 

	// Specify if automatically search for cmdAttackExecuted method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("cmdAttack")]
	public bool _BindcmdAttack = true;
	// Define ommand execution handler passing the viewModel
	public virtual void cmdAttackExecuted() { }
	 

	// Specify if automatically search for ApplyDamageExecuted method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ApplyDamage")]
	public bool _BindApplyDamage = true;
	// Define ommand execution handler passing the viewModel
	public virtual void ApplyDamageExecuted() { }
	 

	// Specify if automatically search for SpeedChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Speed"), UFRequireInstanceMethod("SpeedChanged")]
	public bool _BindSpeed = true;
	// Define notify value changed handler method
	public virtual void SpeedChanged(float value) { }
	 

	#endregion 

	// Use this method to bind values to model
	public override void Bind()
	{
		// base method
		base.Bind();

		// Call bind to initialize all automatic and overriden data bindings
		if(_BindHealth)
		{
			// The health handler is an empty virtual method here. A subclass has to override
			// HealthChanged for health updates to reach the screen.
			ViewBindings.BindProperty<float>(this, SoldierRange._HealthProperty,new System.Action<float>(HealthChanged), true);
		}
		
		// The attack command and the damage command are bound separately. Clearing one flag leaves
		// the other handler in place.
		if(_BindcmdAttack)
		{
			// The cmdAttack and ApplyDamage handlers take no arguments, so an override learns only
			// that the command ran, not why.
			ViewBindings.BindCommandExecuted(this, SoldierRange.cmdAttack, new System.Action(cmdAttackExecuted));
		}
		
		if(_BindApplyDamage)
		{
			ViewBindings.BindCommandExecuted(this, SoldierRange.ApplyDamage, new System.Action(ApplyDamageExecuted));
		}
		
		if(_BindSpeed)
		{
			// Speed arrives as a float, the same as health. Overrides must keep the float
			// signature, or the Action built here will no longer match.
			ViewBindings.BindProperty<float>(this, SoldierRange._SpeedProperty,new System.Action<float>(SpeedChanged), true);
		}
		
	}
}
