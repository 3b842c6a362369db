using UnityEngine;

/// <summary>
/// Base view for a bomb soldier. It declares no bindable members, so only the base class bindings
/// apply.
/// </summary>
public class SoldierBombViewViewBase : SoldierBombViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The model still comes from SoldierBombController, so that controller must be resolvable
		// even though nothing is bound here.
		return RequestViewModel(GameManager.Container.Resolve<SoldierBombController>());
	}

	#region bindable members 
	
	#endregion 

	// Use this method to bind values to model
	public override void Bind()
	{
		// base method
		base.Bind();

		// Call bind to initialize all automatic and overriden data bindings
	}
}
