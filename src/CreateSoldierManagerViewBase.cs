/*
 * Holds the serialized starting values for the soldier manager's view model and exposes that
 * model's commands to the view. When a model is needed, CreateModel requests one through the
 * container's CreateSoldierManagerController. InitializeViewModel then copies each serialized
 * field into the view model property of the same name. The Execute methods give UI code
 * parameterless entry points that run the view model's lane-selection, create and spawn commands
 * through ExecuteCommand. The class is abstract, so it is used through a subclass.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


[DiagramInfo("ZombieRising")]
public abstract class CreateSoldierManagerViewBase : ViewBase
{
	/// <summary>
	/// Soldier counts per lane: one int for each of the four soldier kinds in each of the three
	/// lanes. This class only copies them into the view model.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierRangeLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierMeleeLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierBombLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierFlyLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoliderRangeLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierMeleeLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierBombLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierFlyLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierRangeLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierMeleeLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierBombLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _iNumbersSoldierFlyLaneThree;
	/// <summary>
	/// Positions of the three lanes, handed to the view model.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public Vector3 _LaneOnePosition;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public Vector3 _LaneTwoPosition;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public Vector3 _LaneThreePostion;
	/// <summary>
	/// Starting lane value, passed to the view model unchanged.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public EnumLaneType _eLaneType;
	/// <summary>
	/// Create flags per lane and per kind, in the same four-by-three layout as the counts.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierRangeLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierMeleeLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierBombLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierFlyLaneOne;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierRangeLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierMeleeLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierBombLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierFlyLaneTwo;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierRangeLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierMeleeLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierBombLaneThree;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _bShouldCreateSoldierFlyLaneThree;
	/// <summary>
	/// Prices for the four soldier kinds.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _SoldierRangePrice;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _SoldierMeleePrice;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _SoldierBombPrice;
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _SoldierFlyPrice;
	
	/// <summary>
	/// Tells the base view which view model type this view expects.
	/// </summary>
	public override Type ViewModelType
	{
		get
		{
			return typeof(CreateSoldierManagerViewModel);
		}
	}
	
	/// <summary>
	/// Typed access to the bound view model. The getter casts ViewModelObject, so it returns null
	/// when no model is set and throws InvalidCastException if another type is bound.
	/// </summary>
	public CreateSoldierManagerViewModel CreateSoldierManager
	{
		get
		{
			return ((CreateSoldierManagerViewModel)(ViewModelObject));
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CreateSoldierManagerController>(null, false));
	}
	
	/// <summary>
	/// Copies every serialized field into the new view model. The cast throws if the framework
	/// passes another type. A field added above reaches the view model only once a matching line is
	/// added here.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var casted = (CreateSoldierManagerViewModel)viewModel;
		casted.iNumbersSoldierRangeLaneOne = this._iNumbersSoldierRangeLaneOne;
		casted.iNumbersSoldierMeleeLaneOne = this._iNumbersSoldierMeleeLaneOne;
		casted.iNumbersSoldierBombLaneOne = this._iNumbersSoldierBombLaneOne;
		casted.iNumbersSoldierFlyLaneOne = this._iNumbersSoldierFlyLaneOne;
		casted.iNumbersSoliderRangeLaneTwo = this._iNumbersSoliderRangeLaneTwo;
		casted.iNumbersSoldierMeleeLaneTwo = this._iNumbersSoldierMeleeLaneTwo;
		casted.iNumbersSoldierBombLaneTwo = this._iNumbersSoldierBombLaneTwo;
		casted.iNumbersSoldierFlyLaneTwo = this._iNumbersSoldierFlyLaneTwo;
		casted.iNumbersSoldierRangeLaneThree = this._iNumbersSoldierRangeLaneThree;
		casted.iNumbersSoldierMeleeLaneThree = this._iNumbersSoldierMeleeLaneThree;
		casted.iNumbersSoldierBombLaneThree = this._iNumbersSoldierBombLaneThree;
		casted.iNumbersSoldierFlyLaneThree = this._iNumbersSoldierFlyLaneThree;
		// Vector3 is a struct, so each lane position is copied by value, and later edits to these
		// fields do not reach the view model.
		casted.LaneOnePosition = this._LaneOnePosition;
		casted.LaneTwoPosition = this._LaneTwoPosition;
		casted.LaneThreePostion = this._LaneThreePostion;
		casted.eLaneType = this._eLaneType;
		casted.bShouldCreateSoldierRangeLaneOne = this._bShouldCreateSoldierRangeLaneOne;
		casted.bShouldCreateSoldierMeleeLaneOne = this._bShouldCreateSoldierMeleeLaneOne;
		casted.bShouldCreateSoldierBombLaneOne = this._bShouldCreateSoldierBombLaneOne;
		casted.bShouldCreateSoldierFlyLaneOne = this._bShouldCreateSoldierFlyLaneOne;
		casted.bShouldCreateSoldierRangeLaneTwo = this._bShouldCreateSoldierRangeLaneTwo;
		casted.bShouldCreateSoldierMeleeLaneTwo = this._bShouldCreateSoldierMeleeLaneTwo;
		casted.bShouldCreateSoldierBombLaneTwo = this._bShouldCreateSoldierBombLaneTwo;
		casted.bShouldCreateSoldierFlyLaneTwo = this._bShouldCreateSoldierFlyLaneTwo;
		casted.bShouldCreateSoldierRangeLaneThree = this._bShouldCreateSoldierRangeLaneThree;
		casted.bShouldCreateSoldierMeleeLaneThree = this._bShouldCreateSoldierMeleeLaneThree;
		casted.bShouldCreateSoldierBombLaneThree = this._bShouldCreateSoldierBombLaneThree;
		casted.bShouldCreateSoldierFlyLaneThree = this._bShouldCreateSoldierFlyLaneThree;
		casted.SoldierRangePrice = this._SoldierRangePrice;
		casted.SoldierMeleePrice = this._SoldierMeleePrice;
		casted.SoldierBombPrice = this._SoldierBombPrice;
		casted.SoldierFlyPrice = this._SoldierFlyPrice;
	}
	
	/// <summary>
	/// Each Execute method runs one parameterless command of the view model. Calling it while no
	/// view model is bound throws NullReferenceException when the command is looked up.
	/// </summary>
	public virtual void ExecutecmdSelectLaneOne()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSelectLaneOne);
	}
	
	public virtual void ExecutecmdSelectLaneTwo()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSelectLaneTwo);
	}
	
	public virtual void ExecutecmdSelectLaneThree()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSelectLaneThree);
	}
	
	/// <summary>
	/// The create methods take no lane argument, so any lane they act on is not chosen in this
	/// class.
	/// </summary>
	public virtual void ExecutecmdCreateSoldierRange()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdCreateSoldierRange);
	}
	
	public virtual void ExecutecmdCreateSoldierMelee()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdCreateSoldierMelee);
	}
	
	public virtual void ExecutecmdCreateSoldierBomb()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdCreateSoldierBomb);
	}
	
	public virtual void ExecutecmdCreateSoldierFly()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdCreateSoldierFly);
	}
	
	/// <summary>
	/// The spawn methods mirror the create methods kind for kind, and each maps to its own command
	/// on the view model.
	/// </summary>
	public virtual void ExecutecmdSpawnSoldierRange()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSpawnSoldierRange);
	}
	
	public virtual void ExecutecmdSpawnSoldierMelee()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSpawnSoldierMelee);
	}
	
	public virtual void ExecutecmdSpawnSoldierBomb()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSpawnSoldierBomb);
	}
	
	public virtual void ExecutecmdSpawnSoldierFly()
	{
		this.ExecuteCommand(CreateSoldierManager.cmdSpawnSoldierFly);
	}
}
