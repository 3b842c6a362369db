/// <summary>
/// Generated base controller for the main menu; the concrete MainMenuController leaves for the play scene.
/// </summary>
public abstract class MainMenuControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeMainMenu(((MainMenuViewModel)(viewModel)));
    }

    public virtual void InitializeMainMenu(MainMenuViewModel mainMenu) { }

    public virtual void GoToPlayScene(MainMenuViewModel mainMenu, string arg) { }

    public virtual void Test(MainMenuViewModel mainMenu) { }
}
