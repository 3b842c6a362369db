/*
 * Soldier view for SoldierFlyViewModel that adds a linked gun view and a lane type to the soldier
 * fields, and exposes three lane commands. Its model comes from a SoldierFlyController resolved
 * from GameManager.Container.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierFlyViewBase : SoldierViewBase
{
    #region Interface

    /// <summary>
    /// The gun view's model must be a SoliderFlyGunViewModel, not a SoldierGunViewModel, or the
    /// link is set to null.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _Gun;
    [HideInInspector, UFGroup("View Model Properties")] public SoldierFlyLaneTypeEnum   _eSoldierFlyLaneType;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(SoldierFlyViewModel); } }
    public        SoldierFlyViewModel SoldierFly { get { return (SoldierFlyViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierFlyController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    	// Runs first so the soldier and damageable fields are set before the fly-specific ones.
    	base.InitializeViewModel(viewModel);
        SoldierFlyViewModel typedViewModel = (SoldierFlyViewModel)viewModel;
        typedViewModel.Gun = _Gun == null ? null : _Gun.ViewModelObject as SoliderFlyGunViewModel;
        typedViewModel.eSoldierFlyLaneType = _eSoldierFlyLaneType;
    }

    #endregion Interface Methods


	#region Command Properties

	    /// <summary>
	    /// The three lane commands take no argument; the lane is implied by which method is called.
	    /// </summary>
	    public virtual void ExecutecmdLaneOne()
    {
	    	ExecuteCommand(SoldierFly.cmdLaneOne);
    }
	    public virtual void ExecutecmdLaneTwo()
    {
	    	ExecuteCommand(SoldierFly.cmdLaneTwo);
    }
	    public virtual void ExecutecmdLaneThree()
    {
	    	ExecuteCommand(SoldierFly.cmdLaneThree);
    }
	
	#endregion Command Properties

}
