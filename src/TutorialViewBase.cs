/*
 * Ties a tutorial view to TutorialViewModel, created through a TutorialController from
 * GameManager.Container, and forwards the model's Command.
 */
using System;
using UnityEngine;


[DiagramInfo("ZombieRising")]
public abstract class TutorialViewBase : ViewBase
{

    #region Properties

    public override Type ViewModelType { get { return typeof(TutorialViewModel); } }
    public        TutorialViewModel Tutorial { get { return (TutorialViewModel)ViewModelObject; } set { ViewModelObject = value; } }

    #endregion Properties

    #region Interface Methods

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
    }

    protected override void InitializeViewModel( ViewModel viewModel )
    {
    }

    #endregion Interface Methods


	#region Command Properties

	    /// <summary>
	    /// This parameterless method overloads the inherited ExecuteCommand. The call inside passes
	    /// one argument, so it reaches that other overload instead of recursing.
	    /// </summary>
	    public virtual void ExecuteCommand()
    {
	    	ExecuteCommand(Tutorial.Command);
    }
	
	#endregion Command Properties

}
