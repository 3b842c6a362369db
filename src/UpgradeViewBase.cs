/*
 * Connects an upgrade screen to UpgradeViewModel. The model is obtained through an
 * UpgradeController resolved from GameManager.Container, InitializeViewModel copies an
 * UpgradeIntention and an integer into it, and each Execute method forwards one upgrade command.
 * Only cmdUpgrade carries a value; the rest pass nothing, so the command itself identifies the
 * upgrade.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class UpgradeViewBase : ViewBase
{
    #region Interface

    /// <summary>
    /// Both are copied once at initialization without checks. _EnableGameObject is an int, not a
    /// bool, so any value, including a negative one, reaches the model.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public UpgradeIntention   _UpgradeIntention;
    [HideInInspector, UFGroup("View Model Properties")] public int   _EnableGameObject;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(UpgradeViewModel); } }
    /// <summary>
    /// Every Execute method below dereferences this. They throw NullReferenceException when no
    /// model is set and InvalidCastException when the model is of another type.
    /// </summary>
    public        UpgradeViewModel Upgrade { get { return (UpgradeViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
        UpgradeViewModel typedViewModel = (UpgradeViewModel)viewModel;
        typedViewModel.UpgradeIntention = _UpgradeIntention;
        typedViewModel.EnableGameObject = _EnableGameObject;
    }

    #endregion Interface Methods


	#region Command Properties

	    /// <summary>
	    /// The int is handed to ExecuteCommand with cmdUpgrade unchanged. This view does no range
	    /// check, so whatever the caller passes, such as 3 or -1, reaches the command.
	    /// </summary>
	    public virtual void ExecutecmdUpgrade(int arg)
    {
	    	this.ExecuteCommand(Upgrade.cmdUpgrade,  arg);
    }
	    public virtual void ExecutecmdPlayMoneyDropAmount()
    {
	    	ExecuteCommand(Upgrade.cmdPlayMoneyDropAmount);
    }
	    public virtual void ExecutecmdPlayStateReward()
    {
	    	ExecuteCommand(Upgrade.cmdPlayStateReward);
    }
	    public virtual void ExecutecmdPlayIncreaseCritChange()
    {
	    	ExecuteCommand(Upgrade.cmdPlayIncreaseCritChange);
    }
	    public virtual void ExecutecmdPlayIncreaseBaseHP()
    {
	    	ExecuteCommand(Upgrade.cmdPlayIncreaseBaseHP);
    }
	    /// <summary>
	    /// Each bomb, rocket and stop-time stat has its own method, so a UI button binds to one
	    /// method and cannot choose the stat through a parameter.
	    /// </summary>
	    public virtual void ExecutecmdBombAOE()
    {
	    	ExecuteCommand(Upgrade.cmdBombAOE);
    }
	    public virtual void ExecutecmdBombDamage()
    {
	    	ExecuteCommand(Upgrade.cmdBombDamage);
    }
	    public virtual void ExecutecmdBombCooldown()
    {
	    	ExecuteCommand(Upgrade.cmdBombCooldown);
    }
	    public virtual void ExecutecmdBombMiniStun()
    {
	    	ExecuteCommand(Upgrade.cmdBombMiniStun);
    }
	    public virtual void ExecutecmdRocketAOE()
    {
	    	ExecuteCommand(Upgrade.cmdRocketAOE);
    }
	    public virtual void ExecutecmdRocketDamage()
    {
	    	ExecuteCommand(Upgrade.cmdRocketDamage);
    }
	    public virtual void ExecutecmdRocketCooldown()
    {
	    	ExecuteCommand(Upgrade.cmdRocketCooldown);
    }
	    public virtual void ExecutecmdRocketDuble()
    {
	    	ExecuteCommand(Upgrade.cmdRocketDuble);
    }
	    /// <summary>
	    /// The "Firt" and "Duble" spellings match the view-model command names and must stay in
	    /// step with them.
	    /// </summary>
	    public virtual void ExecutecmdStopTimeFirtDuration()
    {
	    	ExecuteCommand(Upgrade.cmdStopTimeFirtDuration);
    }
	    public virtual void ExecutecmdStopTimeFirtCooldown()
    {
	    	ExecuteCommand(Upgrade.cmdStopTimeFirtCooldown);
    }
	    public virtual void ExecutecmdStopTimeSecondDuration()
    {
	    	ExecuteCommand(Upgrade.cmdStopTimeSecondDuration);
    }
	    public virtual void ExecutecmdStopTimeSecondCooldown()
    {
	    	ExecuteCommand(Upgrade.cmdStopTimeSecondCooldown);
    }
	    public virtual void ExecutecmdCheckUpdate()
    {
	    	ExecuteCommand(Upgrade.cmdCheckUpdate);
    }
	    public virtual void ExecutecmdSprint()
    {
	    	ExecuteCommand(Upgrade.cmdSprint);
    }
	    public virtual void ExecutecmdVanguard()
    {
	    	ExecuteCommand(Upgrade.cmdVanguard);
    }
	    public virtual void ExecutecmdCaptain()
    {
	    	ExecuteCommand(Upgrade.cmdCaptain);
    }
	    public virtual void ExecutecmdComeToUs()
    {
	    	ExecuteCommand(Upgrade.cmdComeToUs);
    }
	
	#endregion Command Properties

}
