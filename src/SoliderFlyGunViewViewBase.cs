using UnityEngine;

/// <summary>
/// Base view for the flying gun. It keeps one child view per bullet in the model's Bullet list,
/// plus a fire flag.
/// </summary>
public class SoliderFlyGunViewViewBase : SoliderFlyGunViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The view model comes from the SoliderFlyGunController. The type name is used exactly as
		// it is declared.
		return RequestViewModel(GameManager.Container.Resolve<SoliderFlyGunController>());
	}

	#region bindable members 
	 

	// Specify if automatically search for CreateBulletView method
	[UnityEngine.HideInInspector]
	[UFGroup("Bullet")]
	public bool _BulletSceneFirst;
	/// <summary>
	/// Parent transform for the bullet views created by the collection binding below.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("Bullet")]
	public Transform _BulletContainer;
	/// <summary>
	/// Turning this off stops bullet views from being created or removed. The bullet models in the
	/// list are unaffected.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Bullet")]
	public bool _BindBullet = true;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateBulletView(SoldierFlyBulletViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void BulletAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void BulletRemoved(ViewBase item) { }
	 

	// Specify if automatically search for shouldFireChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("shouldFire"), UFRequireInstanceMethod("shouldFireChanged")]
	public bool _BindshouldFire = true;
	// Define notify value changed handler method
	public virtual void shouldFireChanged(bool value) { }
	 

	#endregion 

	// Use this method to bind values to model
	public override void Bind()
	{
		// base method
		base.Bind();

		// Call bind to initialize all automatic and overriden data bindings
		if(_BindBullet)
		{
			// The factory casts each item with "as". An item that is not a
			// SoldierFlyBulletViewModel reaches CreateBulletView as null. The added and removed
			// handlers run for every bullet view, so keep them cheap.
			ViewBindings.BindToViewCollection<SoldierFlyBulletViewModel>(this, SoliderFlyGun._BulletProperty, (ViewModel viewModel) => { return CreateBulletView(viewModel as SoldierFlyBulletViewModel); }, BulletAdded, BulletRemoved, _BulletContainer, _BulletSceneFirst);
		}
		
		// The fire flag is bound after the bullet list, so within this Bind the collection binding
		// is set up first.
		if(_BindshouldFire)
		{
			// shouldFireChanged is an empty virtual method here. A subclass decides what firing
			// looks like on screen.
			ViewBindings.BindProperty<bool>(this, SoliderFlyGun._shouldFireProperty,new System.Action<bool>(shouldFireChanged), true);
		}
		
	}
}
