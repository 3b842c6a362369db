/// <summary>
/// Main menu controller: GoToPlayScene leaves the menu for the play scene named by its argument.
/// </summary>
public class MainMenuController : MainMenuControllerBase
{
    public override void GoToPlayScene(MainMenuViewModel mainMenu, string arg)
    {
        base.GoToPlayScene(mainMenu, arg);
        var sceneManager = GameManager.ActiveSceneManager as MenuSceneManagerBase;
        if (sceneManager != null)
            sceneManager.GoToPlayScene(arg);
    }
}
