using UnityEngine;

/// <summary>
/// Leaving a level: BackToMenu loads the menu scene, RestartScene loads the current level again
/// at normal speed (the result and pause panels leave time frozen).
/// </summary>
public class PlaySystemGameController : PlaySystemGameControllerBase
{
    public override void BackToMenu(PlaySystemGameViewModel playSystemGame)
    {
        base.BackToMenu(playSystemGame);
        Application.LoadLevel("MenuSceneManager");
    }

    public override void RestartScene(PlaySystemGameViewModel playSystemGame)
    {
        base.RestartScene(playSystemGame);
        Time.timeScale = 1f;
        Application.LoadLevel(Application.loadedLevelName);
    }
}
