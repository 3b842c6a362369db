using UnityEngine;

/// <summary>
/// Base view for the soldier spawning manager. It binds four unit lists, a per-lane count for each
/// unit type in lanes one to three, and a per-lane create flag for each type and lane: 4 types
/// times 3 lanes gives 12 counts and 12 flags.
/// </summary>
public class CreateSoldierManagerViewViewBase : CreateSoldierManagerViewBase
{
	// Method needed to create view model
	public override ViewModel CreateModel()
	{
		// The view model comes from the CreateSoldierManagerController resolved from
		// GameManager.Container, so that controller must be registered before this view binds.
		return RequestViewModel(GameManager.Container.Resolve<CreateSoldierManagerController>());
	}

	#region bindable members 
	 

	// Specify if automatically search for CreateSoldierRangeView method
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierRange")]
	public bool _SoldierRangeSceneFirst;
	/// <summary>
	/// Parent transform for the ranged unit views created from the SoldierRange list. Each unit
	/// type has its own container field.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierRange")]
	public Transform _SoldierRangeContainer;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateSoldierRangeView(SoldierRangeViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void SoldierRangeAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void SoldierRangeRemoved(ViewBase item) { }
	 

	// Specify if automatically search for CreateSoldierMeleeView method
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierMelee")]
	public bool _SoldierMeleeSceneFirst;
	/// <summary>
	/// Parent transform for melee unit views. It is passed to the SoldierMelee collection binding
	/// in Bind.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierMelee")]
	public Transform _SoldierMeleeContainer;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateSoldierMeleeView(SoldierMeleeViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void SoldierMeleeAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void SoldierMeleeRemoved(ViewBase item) { }
	 

	// Specify if automatically search for CreateSoldierBombView method
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierBomb")]
	public bool _SoldierBombSceneFirst;
	/// <summary>
	/// Parent transform for bomb unit views. It is passed to the SoldierBomb collection binding in
	/// Bind.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierBomb")]
	public Transform _SoldierBombContainer;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateSoldierBombView(SoldierBombViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void SoldierBombAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void SoldierBombRemoved(ViewBase item) { }
	 

	// Specify if automatically search for CreateSoldierFlyView method
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierFly")]
	public bool _SoldierFlySceneFirst;
	/// <summary>
	/// Parent transform for flying unit views. It is passed to the SoldierFly collection binding in
	/// Bind.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("SoldierFly")]
	public Transform _SoldierFlyContainer;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateSoldierFlyView(SoldierFlyViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void SoldierFlyAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void SoldierFlyRemoved(ViewBase item) { }
	 

	// Specify if automatically search for iNumbersSoldierRangeLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierRangeLaneOne"), UFRequireInstanceMethod("iNumbersSoldierRangeLaneOneChanged")]
	public bool _BindiNumbersSoldierRangeLaneOne = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierRangeLaneOneChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierMeleeLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierMeleeLaneOne"), UFRequireInstanceMethod("iNumbersSoldierMeleeLaneOneChanged")]
	public bool _BindiNumbersSoldierMeleeLaneOne = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierMeleeLaneOneChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierBombLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierBombLaneOne"), UFRequireInstanceMethod("iNumbersSoldierBombLaneOneChanged")]
	public bool _BindiNumbersSoldierBombLaneOne = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierBombLaneOneChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierFlyLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierFlyLaneOne"), UFRequireInstanceMethod("iNumbersSoldierFlyLaneOneChanged")]
	public bool _BindiNumbersSoldierFlyLaneOne = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierFlyLaneOneChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoliderRangeLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoliderRangeLaneTwo"), UFRequireInstanceMethod("iNumbersSoliderRangeLaneTwoChanged")]
	public bool _BindiNumbersSoliderRangeLaneTwo = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoliderRangeLaneTwoChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierMeleeLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierMeleeLaneTwo"), UFRequireInstanceMethod("iNumbersSoldierMeleeLaneTwoChanged")]
	public bool _BindiNumbersSoldierMeleeLaneTwo = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierMeleeLaneTwoChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierBombLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierBombLaneTwo"), UFRequireInstanceMethod("iNumbersSoldierBombLaneTwoChanged")]
	public bool _BindiNumbersSoldierBombLaneTwo = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierBombLaneTwoChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierFlyLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierFlyLaneTwo"), UFRequireInstanceMethod("iNumbersSoldierFlyLaneTwoChanged")]
	public bool _BindiNumbersSoldierFlyLaneTwo = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierFlyLaneTwoChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierRangeLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierRangeLaneThree"), UFRequireInstanceMethod("iNumbersSoldierRangeLaneThreeChanged")]
	public bool _BindiNumbersSoldierRangeLaneThree = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierRangeLaneThreeChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierMeleeLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierMeleeLaneThree"), UFRequireInstanceMethod("iNumbersSoldierMeleeLaneThreeChanged")]
	public bool _BindiNumbersSoldierMeleeLaneThree = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierMeleeLaneThreeChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierBombLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierBombLaneThree"), UFRequireInstanceMethod("iNumbersSoldierBombLaneThreeChanged")]
	public bool _BindiNumbersSoldierBombLaneThree = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierBombLaneThreeChanged(int value) { }
	 

	// Specify if automatically search for iNumbersSoldierFlyLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("iNumbersSoldierFlyLaneThree"), UFRequireInstanceMethod("iNumbersSoldierFlyLaneThreeChanged")]
	public bool _BindiNumbersSoldierFlyLaneThree = true;
	// Define notify value changed handler method
	public virtual void iNumbersSoldierFlyLaneThreeChanged(int value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierRangeLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierRangeLaneOne"), UFRequireInstanceMethod("bShouldCreateSoldierRangeLaneOneChanged")]
	public bool _BindbShouldCreateSoldierRangeLaneOne = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierRangeLaneOneChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierMeleeLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierMeleeLaneOne"), UFRequireInstanceMethod("bShouldCreateSoldierMeleeLaneOneChanged")]
	public bool _BindbShouldCreateSoldierMeleeLaneOne = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierMeleeLaneOneChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierBombLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierBombLaneOne"), UFRequireInstanceMethod("bShouldCreateSoldierBombLaneOneChanged")]
	public bool _BindbShouldCreateSoldierBombLaneOne = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierBombLaneOneChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierFlyLaneOneChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierFlyLaneOne"), UFRequireInstanceMethod("bShouldCreateSoldierFlyLaneOneChanged")]
	public bool _BindbShouldCreateSoldierFlyLaneOne = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierFlyLaneOneChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierRangeLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierRangeLaneTwo"), UFRequireInstanceMethod("bShouldCreateSoldierRangeLaneTwoChanged")]
	public bool _BindbShouldCreateSoldierRangeLaneTwo = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierRangeLaneTwoChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierMeleeLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierMeleeLaneTwo"), UFRequireInstanceMethod("bShouldCreateSoldierMeleeLaneTwoChanged")]
	public bool _BindbShouldCreateSoldierMeleeLaneTwo = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierMeleeLaneTwoChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierBombLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierBombLaneTwo"), UFRequireInstanceMethod("bShouldCreateSoldierBombLaneTwoChanged")]
	public bool _BindbShouldCreateSoldierBombLaneTwo = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierBombLaneTwoChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierFlyLaneTwoChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierFlyLaneTwo"), UFRequireInstanceMethod("bShouldCreateSoldierFlyLaneTwoChanged")]
	public bool _BindbShouldCreateSoldierFlyLaneTwo = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierFlyLaneTwoChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierRangeLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierRangeLaneThree"), UFRequireInstanceMethod("bShouldCreateSoldierRangeLaneThreeChanged")]
	public bool _BindbShouldCreateSoldierRangeLaneThree = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierRangeLaneThreeChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierMeleeLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierMeleeLaneThree"), UFRequireInstanceMethod("bShouldCreateSoldierMeleeLaneThreeChanged")]
	public bool _BindbShouldCreateSoldierMeleeLaneThree = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierMeleeLaneThreeChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierBombLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierBombLaneThree"), UFRequireInstanceMethod("bShouldCreateSoldierBombLaneThreeChanged")]
	public bool _BindbShouldCreateSoldierBombLaneThree = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierBombLaneThreeChanged(bool value) { }
	 

	// Specify if automatically search for bShouldCreateSoldierFlyLaneThreeChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("bShouldCreateSoldierFlyLaneThree"), UFRequireInstanceMethod("bShouldCreateSoldierFlyLaneThreeChanged")]
	public bool _BindbShouldCreateSoldierFlyLaneThree = true;
	// Define notify value changed handler method
	public virtual void bShouldCreateSoldierFlyLaneThreeChanged(bool value) { }
	 

	/// <summary>
	/// These four flags switch the unit list bindings on or off. Unlike the value bindings, their
	/// groups carry no required method attribute.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("SoldierRange")]
	public bool _BindSoldierRange = true;
	/// <summary>
	/// When this is cleared, melee unit models can still be added to the list, but no views are
	/// created for them.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("SoldierMelee")]
	public bool _BindSoldierMelee = true;
	/// <summary>
	/// When this is cleared, bomb unit models get no views from this manager.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("SoldierBomb")]
	public bool _BindSoldierBomb = true;
	/// <summary>
	/// When this is cleared, flying unit models get no views from this manager.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("SoldierFly")]
	public bool _BindSoldierFly = true;
	#endregion 

	// Use this method to bind values to model
	public override void Bind()
	{
		// base method
		base.Bind();

		// Call bind to initialize all automatic and overriden data bindings
		if(_BindiNumbersSoldierRangeLaneOne)
		{
			// The counts are bound lane by lane in this order: ranged, melee, bomb, fly for lane
			// one, then lane two, then lane three. Handlers for the same lane are registered next
			// to each other.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierRangeLaneOneProperty,new System.Action<int>(iNumbersSoldierRangeLaneOneChanged), true);
		}
		
		if(_BindiNumbersSoldierMeleeLaneOne)
		{
			// Each count arrives as an int through its own handler. Per-lane totals are not
			// combined anywhere in this class.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierMeleeLaneOneProperty,new System.Action<int>(iNumbersSoldierMeleeLaneOneChanged), true);
		}
		
		if(_BindiNumbersSoldierBombLaneOne)
		{
			// Bomb count for lane one. It is separate from the bomb create flag for the same lane,
			// which is bound further down.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierBombLaneOneProperty,new System.Action<int>(iNumbersSoldierBombLaneOneChanged), true);
		}
		
		if(_BindiNumbersSoldierFlyLaneOne)
		{
			// Fly count for lane one. An override of this handler receives only the new value, not
			// the lane or the type.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierFlyLaneOneProperty,new System.Action<int>(iNumbersSoldierFlyLaneOneChanged), true);
		}
		
		// The lane two ranged count uses the member names exactly as declared. Renaming the
		// property without renaming these members breaks the binding.
		if(_BindiNumbersSoliderRangeLaneTwo)
		{
			// Handler and property names must match pairwise. Both are spelled the same way here,
			// so keep them in step.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoliderRangeLaneTwoProperty,new System.Action<int>(iNumbersSoliderRangeLaneTwoChanged), true);
		}
		
		if(_BindiNumbersSoldierMeleeLaneTwo)
		{
			// Melee count for lane two. The same pattern follows for bomb and fly.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierMeleeLaneTwoProperty,new System.Action<int>(iNumbersSoldierMeleeLaneTwoChanged), true);
		}
		
		if(_BindiNumbersSoldierBombLaneTwo)
		{
			// Bomb count for lane two.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierBombLaneTwoProperty,new System.Action<int>(iNumbersSoldierBombLaneTwoChanged), true);
		}
		
		if(_BindiNumbersSoldierFlyLaneTwo)
		{
			// Fly count for lane two.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierFlyLaneTwoProperty,new System.Action<int>(iNumbersSoldierFlyLaneTwoChanged), true);
		}
		
		if(_BindiNumbersSoldierRangeLaneThree)
		{
			// Lane three counts start here, again in the order ranged, melee, bomb, fly.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierRangeLaneThreeProperty,new System.Action<int>(iNumbersSoldierRangeLaneThreeChanged), true);
		}
		
		if(_BindiNumbersSoldierMeleeLaneThree)
		{
			// Melee count for lane three.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierMeleeLaneThreeProperty,new System.Action<int>(iNumbersSoldierMeleeLaneThreeChanged), true);
		}
		
		if(_BindiNumbersSoldierBombLaneThree)
		{
			// Bomb count for lane three.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierBombLaneThreeProperty,new System.Action<int>(iNumbersSoldierBombLaneThreeChanged), true);
		}
		
		if(_BindiNumbersSoldierFlyLaneThree)
		{
			// Fly count for lane three. This is the last int binding; the create flags follow.
			ViewBindings.BindProperty<int>(this, CreateSoldierManager.iNumbersSoldierFlyLaneThreeProperty,new System.Action<int>(iNumbersSoldierFlyLaneThreeChanged), true);
		}
		
		// The create flags follow the same lane and type order as the counts. Each is a bool
		// handled by its own empty virtual method.
		if(_BindbShouldCreateSoldierRangeLaneOne)
		{
			// Overriding this handler is where a subclass reacts to a spawn request for a ranged
			// unit in lane one.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierRangeLaneOneProperty,new System.Action<bool>(bShouldCreateSoldierRangeLaneOneChanged), true);
		}
		
		if(_BindbShouldCreateSoldierMeleeLaneOne)
		{
			// Spawn request flag for melee units in lane one.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierMeleeLaneOneProperty,new System.Action<bool>(bShouldCreateSoldierMeleeLaneOneChanged), true);
		}
		
		if(_BindbShouldCreateSoldierBombLaneOne)
		{
			// Spawn request flag for bomb units in lane one.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierBombLaneOneProperty,new System.Action<bool>(bShouldCreateSoldierBombLaneOneChanged), true);
		}
		
		if(_BindbShouldCreateSoldierFlyLaneOne)
		{
			// Spawn request flag for flying units in lane one.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierFlyLaneOneProperty,new System.Action<bool>(bShouldCreateSoldierFlyLaneOneChanged), true);
		}
		
		if(_BindbShouldCreateSoldierRangeLaneTwo)
		{
			// Spawn request flag for ranged units in lane two.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierRangeLaneTwoProperty,new System.Action<bool>(bShouldCreateSoldierRangeLaneTwoChanged), true);
		}
		
		if(_BindbShouldCreateSoldierMeleeLaneTwo)
		{
			// Spawn request flag for melee units in lane two.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierMeleeLaneTwoProperty,new System.Action<bool>(bShouldCreateSoldierMeleeLaneTwoChanged), true);
		}
		
		if(_BindbShouldCreateSoldierBombLaneTwo)
		{
			// Spawn request flag for bomb units in lane two.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierBombLaneTwoProperty,new System.Action<bool>(bShouldCreateSoldierBombLaneTwoChanged), true);
		}
		
		if(_BindbShouldCreateSoldierFlyLaneTwo)
		{
			// Spawn request flag for flying units in lane two.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierFlyLaneTwoProperty,new System.Action<bool>(bShouldCreateSoldierFlyLaneTwoChanged), true);
		}
		
		if(_BindbShouldCreateSoldierRangeLaneThree)
		{
			// Spawn request flag for ranged units in lane three.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierRangeLaneThreeProperty,new System.Action<bool>(bShouldCreateSoldierRangeLaneThreeChanged), true);
		}
		
		if(_BindbShouldCreateSoldierMeleeLaneThree)
		{
			// Spawn request flag for melee units in lane three.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierMeleeLaneThreeProperty,new System.Action<bool>(bShouldCreateSoldierMeleeLaneThreeChanged), true);
		}
		
		if(_BindbShouldCreateSoldierBombLaneThree)
		{
			// Spawn request flag for bomb units in lane three.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierBombLaneThreeProperty,new System.Action<bool>(bShouldCreateSoldierBombLaneThreeChanged), true);
		}
		
		if(_BindbShouldCreateSoldierFlyLaneThree)
		{
			// Spawn request flag for flying units in lane three. After this, the unit lists are
			// bound.
			ViewBindings.BindProperty<bool>(this, CreateSoldierManager.bShouldCreateSoldierFlyLaneThreeProperty,new System.Action<bool>(bShouldCreateSoldierFlyLaneThreeChanged), true);
		}
		
		// The unit list bindings come last, after every count and flag handler has been
		// registered.
		if(_BindSoldierRange)
		{
			// The factory casts with "as", so an item of the wrong type reaches
			// CreateSoldierRangeView as null. The views are placed under _SoldierRangeContainer,
			// and _SoldierRangeSceneFirst is passed through unchanged.
			ViewBindings.BindToViewCollection<SoldierRangeViewModel>(this, CreateSoldierManager.SoldierRange, (ViewModel viewModel) => { return CreateSoldierRangeView(viewModel as SoldierRangeViewModel); }, SoldierRangeAdded, SoldierRangeRemoved, _SoldierRangeContainer, _SoldierRangeSceneFirst);
		}
		
		if(_BindSoldierMelee)
		{
			// Melee unit views are created the same way, under _SoldierMeleeContainer.
			ViewBindings.BindToViewCollection<SoldierMeleeViewModel>(this, CreateSoldierManager.SoldierMelee, (ViewModel viewModel) => { return CreateSoldierMeleeView(viewModel as SoldierMeleeViewModel); }, SoldierMeleeAdded, SoldierMeleeRemoved, _SoldierMeleeContainer, _SoldierMeleeSceneFirst);
		}
		
		if(_BindSoldierBomb)
		{
			// Bomb unit views are created under _SoldierBombContainer through
			// CreateSoldierBombView.
			ViewBindings.BindToViewCollection<SoldierBombViewModel>(this, CreateSoldierManager.SoldierBomb, (ViewModel viewModel) => { return CreateSoldierBombView(viewModel as SoldierBombViewModel); }, SoldierBombAdded, SoldierBombRemoved, _SoldierBombContainer, _SoldierBombSceneFirst);
		}
		
		if(_BindSoldierFly)
		{
			// Flying unit views are created under _SoldierFlyContainer. There is no list binding
			// for the flying gun in this manager.
			ViewBindings.BindToViewCollection<SoldierFlyViewModel>(this, CreateSoldierManager.SoldierFly, (ViewModel viewModel) => { return CreateSoldierFlyView(viewModel as SoldierFlyViewModel); }, SoldierFlyAdded, SoldierFlyRemoved, _SoldierFlyContainer, _SoldierFlySceneFirst);
		}
		
	}
}
