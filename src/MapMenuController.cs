/// <summary>
/// Map menu controller: the check command asks the team and upgrade panels to refresh their badges.
/// </summary>
public class MapMenuController : MapMenuControllerBase
{
    public override void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu)
    {
        base.cmdCheckTeamInfoandUpgrade(mapMenu);
        if (mapMenu.TeamInfo != null)
            ExecuteCommand(mapMenu.TeamInfo.cmdCheckUpdate);
        if (mapMenu.Upgrade != null)
            ExecuteCommand(mapMenu.Upgrade.cmdCheckUpdate);
    }
}
