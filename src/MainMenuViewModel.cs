/// <summary>
/// Main menu model: the tutorial child, the go-to-play-scene command (scene name argument) and the test command.
/// </summary>
public class MainMenuViewModel : MainMenuViewModelBase
{
    public MainMenuViewModel(MainMenuControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public MainMenuViewModel() {}

    /// <summary>
    /// Unlike MapMenuViewModel.Tutorial, setting this sets no parent link on the tutorial.
    /// </summary>
    public virtual TutorialViewModel Tutorial
    {
        get { return _TutorialProperty.Value; }
        set { _TutorialProperty.Value = value; }
    }

    /// <summary>
    /// MainMenuController hands the string to MenuSceneManagerBase.GoToPlayScene. The base
    /// transition ignores it and uses its configured scene list.
    /// </summary>
    public virtual CommandWithSenderAndArgument<MainMenuViewModel, string> GoToPlayScene
    {
        get { return _GoToPlayScene; }
        set { _GoToPlayScene = value; }
    }

    public virtual CommandWithSender<MainMenuViewModel> Test
    {
        get { return _Test; }
        set { _Test = value; }
    }

    protected override void WireCommands(Controller controller)
    {
        // A controller of another type makes this null, so wiring the commands below throws.
        var typedController = controller as MainMenuControllerBase;
        GoToPlayScene = new CommandWithSenderAndArgument<MainMenuViewModel, string>(this, typedController.GoToPlayScene);
        Test = new CommandWithSender<MainMenuViewModel>(this, typedController.Test);
    }
}
