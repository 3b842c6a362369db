using UnityEngine;

/// <summary>
/// Base view for a melee soldier. Unlike the ranged view it has no attack command; whether to
/// attack arrives as the boolean ShouldAttack property.
/// </summary>
public class SoldierMeleeViewViewBase : SoldierMeleeViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The view model comes from the SoldierMeleeController resolved from
		// GameManager.Container, so that controller must be registered there first.
		return RequestViewModel(GameManager.Container.Resolve<SoldierMeleeController>());
	}

	#region bindable members 
	 

	// Specify if automatically search for HealthChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health"), UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	// Define notify value changed handler method
	public virtual void HealthChanged(float value) { }
	 

	// Specify if automatically search for ApplyDamageExecuted method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ApplyDamage")]
	public bool _BindApplyDamage = true;
	// Define ommand execution handler passing the viewModel
	public virtual void ApplyDamageExecuted() { }
	 

	// Specify if automatically search for ShouldAttackChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ShouldAttack"), UFRequireInstanceMethod("ShouldAttackChanged")]
	public bool _BindShouldAttack = true;
	// Define notify value changed handler method
	public virtual void ShouldAttackChanged(bool value) { }
	 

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
			// Health is bound before the damage command, so within this Bind the health handler is
			// registered first.
			ViewBindings.BindProperty<float>(this, SoldierMelee._HealthProperty,new System.Action<float>(HealthChanged), true);
		}
		
		if(_BindApplyDamage)
		{
			// ApplyDamageExecuted takes no arguments. To react to the amount of damage, read it
			// from the model or from the health handler.
			ViewBindings.BindCommandExecuted(this, SoldierMelee.ApplyDamage, new System.Action(ApplyDamageExecuted));
		}
		
		if(_BindShouldAttack)
		{
			// ShouldAttackChanged is the only attack signal for melee. A subclass starts and stops
			// its attack animation from this boolean.
			ViewBindings.BindProperty<bool>(this, SoldierMelee._ShouldAttackProperty,new System.Action<bool>(ShouldAttackChanged), true);
		}
		
		if(_BindSpeed)
		{
			// Same float speed binding as the ranged view. It is skipped entirely when _BindSpeed
			// is cleared.
			ViewBindings.BindProperty<float>(this, SoldierMelee._SpeedProperty,new System.Action<float>(SpeedChanged), true);
		}
		
	}
}
