/// <summary>
/// Generated base controller for the map menu; the balance commands only notify the views that bind them.
/// </summary>
public abstract class MapMenuControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeMapMenu(((MapMenuViewModel)(viewModel)));
    }

    public virtual void InitializeMapMenu(MapMenuViewModel mapMenu) { }

    public virtual void cmdChangeMoney(MapMenuViewModel mapMenu) { }

    public virtual void cmdChangeDiamonds(MapMenuViewModel mapMenu) { }

    public virtual void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu) { }
}
