/// <summary>
/// Generated base controller for the upgrade screen; the concrete UpgradeController does the work.
/// </summary>
public abstract class UpgradeControllerBase : Controller
{
    /// <summary>
    /// The hard cast throws InvalidCastException for a view model other than UpgradeViewModel,
    /// before InitializeUpgrade is reached.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeUpgrade(((UpgradeViewModel)(viewModel)));
    }

    /// <summary>
    /// An empty hook; an override receives the view model already cast.
    /// </summary>
    public virtual void InitializeUpgrade(UpgradeViewModel upgrade) { }

    /// <summary>
    /// The only hook with an argument: the int that UpgradeViewModel.cmdUpgrade hands on unchanged.
    /// Nothing here maps that int to an upgrade.
    /// </summary>
    public virtual void cmdUpgrade(UpgradeViewModel upgrade, int arg) { }
    /// <summary>
    /// The hooks below are one per UpgradeIntention member and all are empty. cmdRocketDuble pairs
    /// with RocketDouble despite the different spelling, so a search by name misses the pair.
    /// </summary>
    public virtual void cmdPlayMoneyDropAmount(UpgradeViewModel upgrade) { }
    public virtual void cmdPlayStateReward(UpgradeViewModel upgrade) { }
    public virtual void cmdPlayIncreaseCritChange(UpgradeViewModel upgrade) { }
    public virtual void cmdPlayIncreaseBaseHP(UpgradeViewModel upgrade) { }
    public virtual void cmdBombAOE(UpgradeViewModel upgrade) { }
    public virtual void cmdBombDamage(UpgradeViewModel upgrade) { }
    public virtual void cmdBombCooldown(UpgradeViewModel upgrade) { }
    public virtual void cmdBombMiniStun(UpgradeViewModel upgrade) { }
    public virtual void cmdRocketAOE(UpgradeViewModel upgrade) { }
    public virtual void cmdRocketDamage(UpgradeViewModel upgrade) { }
    public virtual void cmdRocketCooldown(UpgradeViewModel upgrade) { }
    public virtual void cmdRocketDuble(UpgradeViewModel upgrade) { }
    public virtual void cmdStopTimeFirtDuration(UpgradeViewModel upgrade) { }
    public virtual void cmdStopTimeFirtCooldown(UpgradeViewModel upgrade) { }
    public virtual void cmdStopTimeSecondDuration(UpgradeViewModel upgrade) { }
    public virtual void cmdStopTimeSecondCooldown(UpgradeViewModel upgrade) { }
    public virtual void cmdSprint(UpgradeViewModel upgrade) { }
    public virtual void cmdVanguard(UpgradeViewModel upgrade) { }
    public virtual void cmdCaptain(UpgradeViewModel upgrade) { }
    public virtual void cmdComeToUs(UpgradeViewModel upgrade) { }
    /// <summary>
    /// cmdCheckUpdate has no UpgradeIntention counterpart; like the rest, it does nothing unless
    /// overridden.
    /// </summary>
    public virtual void cmdCheckUpdate(UpgradeViewModel upgrade) { }
}
