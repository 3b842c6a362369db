using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Gun view base: it mirrors the model's bullet collection as child views and reports fire,
/// ammunition and reload state to the Changed handlers.
/// </summary>
public class RPGGunViewViewBase: RPGGunViewBase  {
	
	/// <summary>
	/// When true, child views already in the scene appear to be matched first, before new ones are
	/// created for the bullets collection.
	/// </summary>
	[HideInInspector]
	[UFGroup("RPGBullets")]
	public bool _RPGBulletsSceneFirst = false;
	
	/// <summary>
	/// Parent for the spawned bullet views; when left null, the binding chooses where they go.
	/// </summary>
	[HideInInspector]
	[UFGroup("RPGBullets")]
	public Transform _RPGBulletsContainer = null;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("RPGBullets")]
	public bool _BindRPGBullets = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("FireStateChanged")]
	[UFToggleGroup("FireState")]
	public bool _BindFireState = true;
	
	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	[UFToggleGroup("BulletsRemaining")]
	public bool _BindBulletsRemaining = true;

	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	[UFToggleGroup("ReloadState")]
	public bool _BindReloadState = true;
	
	/// <summary>
	/// Requests a new RPGGunViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		// Requires RPGGunController in the game container before the view starts.
		return RequestViewModel(GameManager.Container.Resolve<RPGGunController>());
	}

	/// <summary>
	/// Create a view for the RPGBullets item. To manually create this view, return a view object.
	/// </summary>
	public virtual ViewBase CreateRPGBulletsView(RPGBulletViewModel item) {
		// Each new bullet view model gets a prefab instance by default; override to pool or to
		// build the view another way.
		return InstantiateView(item);
	}
	
	/// <summary>
	/// Handle the RPGBullets item added event.
	/// </summary>
	public virtual void RPGBulletsAdded(ViewBase item) {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle the RPGBullets item removed event.
	/// </summary>
	public virtual void RPGBulletsRemoved(ViewBase item) {
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle FireState property changes.
	/// </summary>
	public virtual void FireStateChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	/// <summary>
	/// Handle BulletsRemaining property changes.
	/// </summary>
	public virtual void BulletsRemainingChanged(System.Int32 value)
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
		base.Bind();
		
		// Turning this off leaves bullet view models without views, so RPGBulletsAdded and
		// RPGBulletsRemoved never fire.
		if (_BindRPGBullets)
		{
		   	// The cast yields null if an item is not an RPGBulletViewModel, and
		   	// CreateRPGBulletsView then gets null.
		   	ViewBindings.BindToViewCollection<RPGBulletViewModel>(this, RPGGun._RPGBulletsProperty, viewModel => CreateRPGBulletsView(viewModel as RPGBulletViewModel), RPGBulletsAdded, RPGBulletsRemoved, _RPGBulletsContainer, _RPGBulletsSceneFirst);
		}
		
		
		if (_BindFireState)
		{
			ViewBindings.BindProperty<System.Boolean>(this, RPGGun._FireStateProperty, FireStateChanged, true);
		}
		
		if (_BindBulletsRemaining)
		{
			// The int handler receives the remaining bullet count as it stands, including the
			// first call made at bind time.
			ViewBindings.BindProperty<System.Int32>(this, RPGGun._BulletsRemainingProperty, BulletsRemainingChanged, true);
		}
		
		if (_BindReloadState)
		{
			ViewBindings.BindProperty<System.Boolean>(this, RPGGun._ReloadStateProperty, ReloadStateChanged, true);
		}
		
	}
}
