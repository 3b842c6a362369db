using UnityEngine;

/// <summary>
/// Generated controller base of the first-army tutorial.
/// </summary>
public abstract class PlaySystemTutorialFirstArmyControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializePlaySystemTutorialFirstArmy(((PlaySystemTutorialFirstArmyViewModel)(viewModel)));
    }

    public virtual void InitializePlaySystemTutorialFirstArmy(PlaySystemTutorialFirstArmyViewModel playSystemTutorialFirstArmy) { }
}
