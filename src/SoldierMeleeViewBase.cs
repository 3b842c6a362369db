/*
 * Specializes the soldier view for SoldierMeleeViewModel, obtained through a
 * SoldierMeleeController from GameManager.Container. It defines nothing beyond the model type and
 * controller, so the stop, attack and move commands come from SoldierViewBase.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierMeleeViewBase : SoldierViewBase
{

    #region Properties

    public override Type ViewModelType { get { return typeof(SoldierMeleeViewModel); } }
    public        SoldierMeleeViewModel SoldierMelee { get { return (SoldierMeleeViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierMeleeController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    	// Only passes through to SoldierViewBase, so speed and the attack flag are the sole
    	// soldier values set.
    	base.InitializeViewModel(viewModel);
    }

    #endregion Interface Methods

}
