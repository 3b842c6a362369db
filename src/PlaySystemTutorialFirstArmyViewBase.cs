/*
 * Ties a view to PlaySystemTutorialFirstArmyViewModel and creates that model through a
 * PlaySystemTutorialFirstArmyController resolved from GameManager.Container. The view has no
 * inspector fields or commands of its own.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class PlaySystemTutorialFirstArmyViewBase : ViewBase
{

    #region Properties

    public override Type ViewModelType { get { return typeof(PlaySystemTutorialFirstArmyViewModel); } }
    public        PlaySystemTutorialFirstArmyViewModel PlaySystemTutorialFirstArmy { get { return (PlaySystemTutorialFirstArmyViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
    }

    /// <summary>
    /// Empty, so this view writes no values into its view model.
    /// </summary>
    protected override void InitializeViewModel( ViewModel viewModel )
    {
    }

    #endregion Interface Methods

}
