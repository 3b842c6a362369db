/*
 * Binds a map-menu view to MapMenuViewModel. CreateModel gets the model through a
 * MapMenuController from GameManager.Container, InitializeViewModel links four child views' models
 * into it, and the Execute methods forward UI actions to its commands.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class MapMenuViewBase : ViewBase
{
    #region Interface

    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _TeamInfo;
    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _Upgrade;
    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _Prizes;
    [HideInInspector, UFGroup("View Model Properties")] public ViewBase   _Tutorial;
    #endregion Interface

    #region Properties

    public override Type ViewModelType { get { return typeof(MapMenuViewModel); } }
    /// <summary>
    /// Casts ViewModelObject on each read: a null ViewModelObject gives null, and a model of
    /// another type throws InvalidCastException.
    /// </summary>
    public        MapMenuViewModel MapMenu { get { return (MapMenuViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
        MapMenuViewModel typedViewModel = (MapMenuViewModel)viewModel;
        // Gives null when no view is assigned or when that view's model is not a
        // TeamInfoViewModel, because "as" returns null on a type mismatch; the next three lines
        // follow the same rule.
        typedViewModel.TeamInfo = _TeamInfo == null ? null : _TeamInfo.ViewModelObject as TeamInfoViewModel;
        typedViewModel.Upgrade = _Upgrade == null ? null : _Upgrade.ViewModelObject as UpgradeViewModel;
        typedViewModel.Prizes = _Prizes == null ? null : _Prizes.ViewModelObject as PrizesViewModel;
        typedViewModel.Tutorial = _Tutorial == null ? null : _Tutorial.ViewModelObject as TutorialViewModel;
    }

    #endregion Interface Methods


	#region Command Properties

	    /// <summary>
	    /// Each Execute method reads MapMenu, so calling one before a model is set throws
	    /// NullReferenceException.
	    /// </summary>
	    public virtual void ExecutecmdChangeMoney()
    {
	    	ExecuteCommand(MapMenu.cmdChangeMoney);
    }
	    public virtual void ExecutecmdChangeDiamonds()
    {
	    	ExecuteCommand(MapMenu.cmdChangeDiamonds);
    }
	    public virtual void ExecutecmdCheckTeamInfoandUpgrade()
    {
	    	ExecuteCommand(MapMenu.cmdCheckTeamInfoandUpgrade);
    }
	
	#endregion Command Properties

}
