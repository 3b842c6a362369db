using UnityEngine;

/// <summary>
/// Controller of the first-army tutorial; the tutorial needs no handler.
/// </summary>
public class PlaySystemTutorialFirstArmyController : PlaySystemTutorialFirstArmyControllerBase
{
}
