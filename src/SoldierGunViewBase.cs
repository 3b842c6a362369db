/*
 * Binds a gun view to SoldierGunViewModel. The model comes from a SoldierGunController resolved
 * from GameManager.Container, InitializeViewModel copies five firing settings into it, and the
 * stop, move and fire commands are forwarded without arguments. This view derives from ViewBase
 * directly, so it carries none of the soldier fields.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierGunViewBase : ViewBase
{
    #region Interface

    /// <summary>
    /// Values are copied as they are. Nothing here limits bullet count, cooldown or fire rate, so
    /// zero or negative values reach the model unchanged.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public int   _NumbersBullet;
    [HideInInspector, UFGroup("View Model Properties")] public float   _CooldownFire;
    [HideInInspector, UFGroup("View Model Properties")] public bool   _ShouldFire;
    [HideInInspector, UFGroup("View Model Properties")] public float   _FireRate;
    [HideInInspector, UFGroup("View Model Properties")] public bool   _ShouldTurnFire;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(SoldierGunViewModel); } }
    /// <summary>
    /// The Execute methods dereference this, so calling them before a model is set throws
    /// NullReferenceException.
    /// </summary>
    public        SoldierGunViewModel SoldierGun { get { return (SoldierGunViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierGunController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
        SoldierGunViewModel typedViewModel = (SoldierGunViewModel)viewModel;
        typedViewModel.NumbersBullet = _NumbersBullet;
        typedViewModel.CooldownFire = _CooldownFire;
        typedViewModel.ShouldFire = _ShouldFire;
        typedViewModel.FireRate = _FireRate;
        typedViewModel.ShouldTurnFire = _ShouldTurnFire;
    }

    #endregion Interface Methods


	#region Command Properties

	    public virtual void ExecutecmdStop()
    {
	    	ExecuteCommand(SoldierGun.cmdStop);
    }
	    public virtual void ExecutecmdMove()
    {
	    	ExecuteCommand(SoldierGun.cmdMove);
    }
	    public virtual void ExecutecmdFire()
    {
	    	ExecuteCommand(SoldierGun.cmdFire);
    }
	
	#endregion Command Properties

}
