/*
 * Sets up the menu scene: after the base setup, Setup registers one new instance of each of six
 * menu controllers in the container. GoToPlayScene moves to the scenes listed in the transition
 * settings.
 */
using System.Collections.Generic;

/// <summary>
/// Generated base of the menu scene's manager: registers the menu controllers and makes the GoToPlayScene transition.
/// </summary>
public class MenuSceneManagerBase : SceneManager
{
    public MenuSceneManagerSettings _GoToPlaySceneTransition = new MenuSceneManagerSettings();

    public override void Setup()
    {
        base.Setup();
        Container.RegisterController<MainMenuController>(new MainMenuController());
        Container.RegisterController<MapMenuController>(new MapMenuController());
        Container.RegisterController<TeamInfoController>(new TeamInfoController());
        Container.RegisterController<UpgradeController>(new UpgradeController());
        Container.RegisterController<PrizesController>(new PrizesController());
        Container.RegisterController<TutorialController>(new TutorialController());
    }

    public virtual void GoToPlayScene(string arg)
    {
        TransitionTo(GetGoToPlaySceneScenes(arg));
    }

    /// <summary>
    /// arg is ignored, and every call returns the same _Scenes list. The scene name passed in by
    /// MainMenuController therefore has no effect unless a subclass overrides this method.
    /// </summary>
    public virtual IEnumerable<string> GetGoToPlaySceneScenes(string arg)
    {
        return _GoToPlaySceneTransition._Scenes;
    }
}
