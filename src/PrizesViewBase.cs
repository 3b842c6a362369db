/*
 * Connects a prizes panel to PrizesViewModel, and CreateModel resolves a PrizesController from
 * GameManager.Container to obtain that model. Each of thirteen prizes gets a money amount and a
 * diamond amount from the serialized fields. InitializeViewModel copies all twenty-six values into
 * the model. Each Execute method forwards one prize's command with no argument.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class PrizesViewBase : ViewBase
{
    #region Interface

    /// <summary>
    /// HideInInspector keeps these public ints serialized while hiding them from Unity's default
    /// inspector. They are plain ints, so any prize left unset is zero, and negative values are not
    /// rejected here.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyZomHunter;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsZomHunter;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyTrueAssassin;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsTrueAssassin;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyWolfHater;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsWolfHater;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyPowerInMyHands;
    /// <summary>
    /// The diamonds field for this prize ends in "Hand" while the money field ends in "Hands". The
    /// view-model property uses the same spelling, so a rename has to change both sides together.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsPowerInMyHand;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyBomberMan;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsBomberMan;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyRocky;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsRocky;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyTimeKeeper;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsTimeKeeper;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyPerfectTeam;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsPerfectTeam;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyMoneyCollector;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsMoneyCollector;
    /// <summary>
    /// These are the money and diamond fields for the diamonds-collector prize. Its command below
    /// is spelled cmdDianomdsCollector, so searching by one spelling misses the other.
    /// </summary>
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyDiamondsCollector;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsDiamondsCollector;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyTrueFriend;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsTrueFriend;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyDestroyer;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsDestroyer;
    [HideInInspector, UFGroup("View Model Properties")] public int   _MoneyBulletsHaveEyes;
    [HideInInspector, UFGroup("View Model Properties")] public int   _DiamondsBulletsHaveEyes;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(PrizesViewModel); } }
    /// <summary>
    /// The Execute methods dereference this property. They throw NullReferenceException before a
    /// model is assigned and InvalidCastException if the model is not a PrizesViewModel.
    /// </summary>
    public        PrizesViewModel Prizes { get { return (PrizesViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    /// <summary>
    /// Resolves a PrizesController from GameManager.Container and returns whatever RequestViewModel
    /// builds from it.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
        // The cast throws InvalidCastException if a different view-model type is passed in.
        PrizesViewModel typedViewModel = (PrizesViewModel)viewModel;
        // Copies each pair with no scaling or checks. For example, _MoneyRocky = 50 and
        // _DiamondsRocky = 2 become MoneyRocky 50 and DiamondsRocky 2 on the model.
        typedViewModel.MoneyZomHunter = _MoneyZomHunter;
        typedViewModel.DiamondsZomHunter = _DiamondsZomHunter;
        typedViewModel.MoneyTrueAssassin = _MoneyTrueAssassin;
        typedViewModel.DiamondsTrueAssassin = _DiamondsTrueAssassin;
        typedViewModel.MoneyWolfHater = _MoneyWolfHater;
        typedViewModel.DiamondsWolfHater = _DiamondsWolfHater;
        typedViewModel.MoneyPowerInMyHands = _MoneyPowerInMyHands;
        typedViewModel.DiamondsPowerInMyHand = _DiamondsPowerInMyHand;
        typedViewModel.MoneyBomberMan = _MoneyBomberMan;
        typedViewModel.DiamondsBomberMan = _DiamondsBomberMan;
        typedViewModel.MoneyRocky = _MoneyRocky;
        typedViewModel.DiamondsRocky = _DiamondsRocky;
        typedViewModel.MoneyTimeKeeper = _MoneyTimeKeeper;
        typedViewModel.DiamondsTimeKeeper = _DiamondsTimeKeeper;
        typedViewModel.MoneyPerfectTeam = _MoneyPerfectTeam;
        typedViewModel.DiamondsPerfectTeam = _DiamondsPerfectTeam;
        typedViewModel.MoneyMoneyCollector = _MoneyMoneyCollector;
        typedViewModel.DiamondsMoneyCollector = _DiamondsMoneyCollector;
        typedViewModel.MoneyDiamondsCollector = _MoneyDiamondsCollector;
        typedViewModel.DiamondsDiamondsCollector = _DiamondsDiamondsCollector;
        typedViewModel.MoneyTrueFriend = _MoneyTrueFriend;
        typedViewModel.DiamondsTrueFriend = _DiamondsTrueFriend;
        typedViewModel.MoneyDestroyer = _MoneyDestroyer;
        typedViewModel.DiamondsDestroyer = _DiamondsDestroyer;
        // The last pair is BulletsHaveEyes, though its command sits fourth in the list below. The
        // assignments and the command methods are independent, so their order changes nothing.
        typedViewModel.MoneyBulletsHaveEyes = _MoneyBulletsHaveEyes;
        typedViewModel.DiamondsBulletsHaveEyes = _DiamondsBulletsHaveEyes;
    }

    #endregion Interface Methods


	#region Command Properties

	    /// <summary>
	    /// Passes the model's cmdZomHunter to ExecuteCommand with no argument. This view supplies
	    /// no reward amount, so which values are used is decided outside it.
	    /// </summary>
	    public virtual void ExecutecmdZomHunter()
    {
	    	ExecuteCommand(Prizes.cmdZomHunter);
    }
	    public virtual void ExecutecmdTrueAssassin()
    {
	    	ExecuteCommand(Prizes.cmdTrueAssassin);
    }
	    public virtual void ExecutecmdWolfHater()
    {
	    	ExecuteCommand(Prizes.cmdWolfHater);
    }
	    public virtual void ExecutecmdBulletsHaveEyes()
    {
	    	ExecuteCommand(Prizes.cmdBulletsHaveEyes);
    }
	    public virtual void ExecutecmdPowerInMyHands()
    {
	    	ExecuteCommand(Prizes.cmdPowerInMyHands);
    }
	    public virtual void ExecutecmdBomberMan()
    {
	    	ExecuteCommand(Prizes.cmdBomberMan);
    }
	    public virtual void ExecutecmdRocky()
    {
	    	ExecuteCommand(Prizes.cmdRocky);
    }
	    public virtual void ExecutecmdTimeKeeper()
    {
	    	ExecuteCommand(Prizes.cmdTimeKeeper);
    }
	    public virtual void ExecutecmdPerfectTeam()
    {
	    	ExecuteCommand(Prizes.cmdPerfectTeam);
    }
	    public virtual void ExecutecmdMoneyCollector()
    {
	    	ExecuteCommand(Prizes.cmdMoneyCollector);
    }
	    public virtual void ExecutecmdDianomdsCollector()
    {
	    	ExecuteCommand(Prizes.cmdDianomdsCollector);
    }
	    public virtual void ExecutecmdTrueFriend()
    {
	    	ExecuteCommand(Prizes.cmdTrueFriend);
    }
	    public virtual void ExecutecmdDestroyer()
    {
	    	ExecuteCommand(Prizes.cmdDestroyer);
    }
	
	#endregion Command Properties

}
