/// <summary>
/// Generated base controller for the team screen; the concrete TeamInfoController does the work.
/// </summary>
public abstract class TeamInfoControllerBase : Controller
{
    /// <summary>
    /// The hard cast throws InvalidCastException for any view model that is not a
    /// TeamInfoViewModel, before InitializeTeamInfo is reached.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeTeamInfo(((TeamInfoViewModel)(viewModel)));
    }

    public virtual void InitializeTeamInfo(TeamInfoViewModel teamInfo) { }

    /// <summary>
    /// Every command hook here is empty, so a command has an effect only through an override.
    /// cmdTrain alone receives an int, passed on by the view model's cmdTrain.
    /// </summary>
    public virtual void cmdTrain(TeamInfoViewModel teamInfo, int arg) { }
    public virtual void cmdRed(TeamInfoViewModel teamInfo) { }
    public virtual void cmdPurple(TeamInfoViewModel teamInfo) { }
    public virtual void cmdGreen(TeamInfoViewModel teamInfo) { }
    public virtual void cmdDamage(TeamInfoViewModel teamInfo) { }
    public virtual void cmdSpecial(TeamInfoViewModel teamInfo) { }
    public virtual void cmdReload(TeamInfoViewModel teamInfo) { }
    public virtual void cmdClip(TeamInfoViewModel teamInfo) { }
    public virtual void cmdFirerate(TeamInfoViewModel teamInfo) { }
    public virtual void cmdCheckUpdate(TeamInfoViewModel teamInfo) { }
}
