using UnityEngine;

/// <summary>
/// First-army tutorial view model; it holds no state (the view does the tutorial).
/// </summary>
public class PlaySystemTutorialFirstArmyViewModel : ViewModel
{
    public PlaySystemTutorialFirstArmyViewModel(PlaySystemTutorialFirstArmyControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PlaySystemTutorialFirstArmyViewModel() : base() {}
}
