/// <summary>
/// Tutorial model: one generic command, and the map menu it belongs to.
/// </summary>
public class TutorialViewModel : ViewModel
{
    /// <summary>
    /// Plain field read and written directly by ParentMapMenu.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;

    public TutorialViewModel(TutorialControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public TutorialViewModel() : base() {}

    public virtual MapMenuViewModel ParentMapMenu { get { return _ParentMapMenu; } set { _ParentMapMenu = value; } }

    public virtual CommandWithSender<TutorialViewModel> Command { get; set; }

    protected override void WireCommands(Controller controller)
    {
        var typedController = controller as TutorialControllerBase;
        // Executing Command passes this tutorial to the controller's Command, which
        // TutorialControllerBase leaves empty, so it has no effect unless a subclass overrides it.
        Command = new CommandWithSender<TutorialViewModel>(this, typedController.Command);
    }
}
