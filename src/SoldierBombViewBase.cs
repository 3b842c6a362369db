/*
 * Specializes the soldier view for SoldierBombViewModel and creates that model through a
 * SoldierBombController from GameManager.Container. It adds no fields or commands and uses those
 * it inherits from SoldierViewBase.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierBombViewBase : SoldierViewBase
{

    #region Properties

    public override Type ViewModelType { get { return typeof(SoldierBombViewModel); } }
    public        SoldierBombViewModel SoldierBomb { get { return (SoldierBombViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierBombController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    	// Only defers to SoldierViewBase, which sets Speed and ShouldAttack after its own base.
    	base.InitializeViewModel(viewModel);
    }

    #endregion Interface Methods

}
