using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Tombstone view: it spawns enemies like a wave and also has health of its own.
/// </summary>
public class TombStoneViewViewBase: TombStoneViewBase  {
	
	[HideInInspector]
	[UFGroup("Enemy")]
	public bool _EnemySceneFirst = false;
	
	[HideInInspector]
	[UFGroup("Enemy")]
	public Transform _EnemyContainer = null;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("Enemy")]
	public bool _BindEnemy = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
	[UFToggleGroup("ShouldCreateEnemy")]
	public bool _BindShouldCreateEnemy = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("HealthChanged")]
	[UFToggleGroup("Health")]
	public bool _BindHealth = true;
	
	/// <summary>
	/// Requests a new TombStoneViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		// Depends on TombStoneController being registered in the container.
		return RequestViewModel(GameManager.Container.Resolve<TombStoneController>());
	}

	/// <summary>
	/// Create a view for the Enemy item. To manually create this view, return a view object.
	/// </summary>
	public virtual ViewBase CreateEnemyView(EnemyViewModel item) {
		return InstantiateView(item);
	}
	
	/// <summary>
	/// Handle the Enemy item added event.
	/// </summary>
	public virtual void EnemyAdded(ViewBase item) {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle the Enemy item removed event.
	/// </summary>
	public virtual void EnemyRemoved(ViewBase item) {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle ShouldCreateEnemy property changes.
	/// </summary>
	public virtual void ShouldCreateEnemyChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle Health property changes.
	/// </summary>
	public virtual void HealthChanged(System.Single value)
	{
	 	// This method is meant to be overridden.
	}
	
	public override void Bind() {
		base.Bind();
		
		if (_BindEnemy)
		{
		   	// Enemy view models that are not EnemyViewModel reach CreateEnemyView as null through
		   	// the cast.
		   	ViewBindings.BindToViewCollection<EnemyViewModel>(this, TombStone._EnemyProperty, viewModel => CreateEnemyView(viewModel as EnemyViewModel), EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
		}
		
		
		if (_BindShouldCreateEnemy)
		{
			ViewBindings.BindProperty<System.Boolean>(this, TombStone._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
		}
		
		if (_BindHealth)
		{
			// Tombstone health as a float, with the current value delivered once at bind time.
			ViewBindings.BindProperty<System.Single>(this, TombStone._HealthProperty, HealthChanged, true);
		}
		
	}
}
