using UnityEngine;

/// <summary>
/// Base view for a flying soldier. It binds only health, so its speed and attack state never reach
/// this view.
/// </summary>
public class SoldierFlyViewViewBase : SoldierFlyViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The view model comes from the SoldierFlyController resolved from GameManager.Container.
		return RequestViewModel(GameManager.Container.Resolve<SoldierFlyController>());
	}

	#region bindable members 
	 

	// Specify if automatically search for HealthChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health"), UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	// Define notify value changed handler method
	public virtual void HealthChanged(float value) { }
	 

	#endregion 

	// Use this method to bind values to model
	public override void Bind()
	{
		// base method
		base.Bind();

		// Call bind to initialize all automatic and overriden data bindings
		if(_BindHealth)
		{
			// If _BindHealth is false, a flying unit's view gets no health updates at all, since
			// this is its only binding.
			ViewBindings.BindProperty<float>(this, SoldierFly._HealthProperty,new System.Action<float>(HealthChanged), true);
		}
		
	}
}
