/*
 * Binds a flying-soldier gun view to SoliderFlyGunViewModel through a SoliderFlyGunController from
 * GameManager.Container. InitializeViewModel copies a lane label and two firing settings, and two
 * commands are forwarded, one of them carrying a string.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoliderFlyGunViewBase : ViewBase
{
    #region Interface

    /// <summary>
    /// The lane is held as a string, not a number, and is copied without parsing.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public string   _NumberLane;
    [HideInInspector, UFGroup("View Model Properties")] public bool   _shouldFire;
    [HideInInspector, UFGroup("View Model Properties")] public float   _fireRate;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(SoliderFlyGunViewModel); } }
    public        SoliderFlyGunViewModel SoliderFlyGun { get { return (SoliderFlyGunViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoliderFlyGunController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
        SoliderFlyGunViewModel typedViewModel = (SoliderFlyGunViewModel)viewModel;
        typedViewModel.NumberLane = _NumberLane;
        typedViewModel.shouldFire = _shouldFire;
        typedViewModel.fireRate = _fireRate;
    }

    #endregion Interface Methods


	#region Command Properties

	    public virtual void ExecutecmdFire()
    {
	    	ExecuteCommand(SoliderFlyGun.cmdFire);
    }
	    /// <summary>
	    /// Passes arg unchanged with the command. Like _NumberLane it is a string, and this method
	    /// does not check it for null or empty values.
	    /// </summary>
	    public virtual void ExecutecmdNumberLaneChange(string arg)
    {
	    	this.ExecuteCommand(SoliderFlyGun.cmdNumberLaneChange,  arg);
    }
	
	#endregion Command Properties

}
