/*
 * Shared base for soldier views that extends DamageadbleViewBase with a speed and an attack flag
 * and forwards stop, attack and move commands. The Bomb, Fly, Melee and Range views override its
 * model type and controller but call its initialization and keep its commands.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class SoldierViewBase : DamageadbleViewBase
{
    #region Interface

    [HideInInspector, UFGroup("View Model Properties")] public float   _Speed;
    [HideInInspector, UFGroup("View Model Properties")] public bool   _ShouldAttack;
    #endregion Interface

    #region Properties

    /// <summary>
    /// Subclasses override this, so a soldier subclass reports its own model type rather than
    /// SoldierViewModel.
    /// </summary>
    public override Type ViewModelType { get { return typeof(SoldierViewModel); } }
    public        SoldierViewModel Soldier { get { return (SoldierViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    	// Lets DamageadbleViewBase fill its fields before speed and the attack flag are added.
    	base.InitializeViewModel(viewModel);
        SoldierViewModel typedViewModel = (SoldierViewModel)viewModel;
        typedViewModel.Speed = _Speed;
        typedViewModel.ShouldAttack = _ShouldAttack;
    }

    #endregion Interface Methods


	#region Command Properties

	    public virtual void ExecutecmdStop()
    {
	    	ExecuteCommand(Soldier.cmdStop);
    }
	    public virtual void ExecutecmdAttack()
    {
	    	ExecuteCommand(Soldier.cmdAttack);
    }
	    public virtual void ExecutecmdMove()
    {
	    	ExecuteCommand(Soldier.cmdMove);
    }
	
	#endregion Command Properties

}
