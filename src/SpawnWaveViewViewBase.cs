using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Spawn wave view: each enemy in the model's Enemy collection becomes a child view, and
/// ShouldCreateEnemy signals when to spawn.
/// </summary>
public class SpawnWaveViewViewBase: SpawnWaveViewBase  {
	
	[HideInInspector]
	[UFGroup("Enemy")]
	public bool _EnemySceneFirst = false;
	
	/// <summary>
	/// Spawned enemy views are parented here; null leaves the placement to the binding.
	/// </summary>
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
	/// Requests a new SpawnWaveViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>());
	}

	/// <summary>
	/// Create a view for the Enemy item. To manually create this view, return a view object.
	/// </summary>
	public virtual ViewBase CreateEnemyView(EnemyViewModel item) {
		// Override to reuse enemy views instead of creating a new prefab instance for each one.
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
	
	public override void Bind() {
		base.Bind();
		
		if (_BindEnemy)
		{
		   	// Adding an enemy to the model creates its view and then calls EnemyAdded; removing it
		   	// calls EnemyRemoved.
		   	ViewBindings.BindToViewCollection<EnemyViewModel>(this, SpawnWave._EnemyProperty, viewModel => CreateEnemyView(viewModel as EnemyViewModel), EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
		}
		
		
		if (_BindShouldCreateEnemy)
		{
			ViewBindings.BindProperty<System.Boolean>(this, SpawnWave._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
		}
		
	}
}
