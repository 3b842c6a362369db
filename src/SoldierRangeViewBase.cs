/*
 * Soldier view for SoldierRangeViewModel that adds one link to a gun view. Its model is created
 * through a SoldierRangeController from GameManager.Container.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierRangeViewBase : SoldierViewBase
{
    #region Interface

    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _Gun;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(SoldierRangeViewModel); } }
    public        SoldierRangeViewModel SoldierRange { get { return (SoldierRangeViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierRangeController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    	// The base runs first so the soldier fields are set. The gun link is then null unless the
    	// assigned view's model is a SoldierGunViewModel.
    	base.InitializeViewModel(viewModel);
        SoldierRangeViewModel typedViewModel = (SoldierRangeViewModel)viewModel;
        typedViewModel.Gun = _Gun == null ? null : _Gun.ViewModelObject as SoldierGunViewModel;
    }

    #endregion Interface Methods

}
