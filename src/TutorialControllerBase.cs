/// <summary>
/// Generated base controller for the tutorial; its command does nothing.
/// </summary>
public abstract class TutorialControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeTutorial(((TutorialViewModel)(viewModel)));
    }

    public virtual void InitializeTutorial(TutorialViewModel tutorial) { }

    public virtual void Command(TutorialViewModel tutorial) { }
}
