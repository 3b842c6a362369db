/// <summary>
/// Generated base controller for the prizes; the concrete PrizesController pays the claims.
/// </summary>
public abstract class PrizesControllerBase : Controller
{
    /// <summary>
    /// Casts the model to PrizesViewModel, so passing any other model type throws
    /// InvalidCastException before InitializePrizes is reached.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializePrizes(((PrizesViewModel)(viewModel)));
    }

    /// <summary>
    /// Setup hook for a prizes model, empty here; it runs on every Initialize call.
    /// </summary>
    public virtual void InitializePrizes(PrizesViewModel prizes) { }

    /// <summary>
    /// One empty claim handler per prize, in the same order as the reward pairs and commands of
    /// PrizesViewModelBase; each does nothing until a subclass overrides it.
    /// </summary>
    public virtual void cmdZomHunter(PrizesViewModel prizes) { }
    public virtual void cmdTrueAssassin(PrizesViewModel prizes) { }
    public virtual void cmdWolfHater(PrizesViewModel prizes) { }
    public virtual void cmdBulletsHaveEyes(PrizesViewModel prizes) { }
    public virtual void cmdPowerInMyHands(PrizesViewModel prizes) { }
    public virtual void cmdBomberMan(PrizesViewModel prizes) { }
    public virtual void cmdRocky(PrizesViewModel prizes) { }
    public virtual void cmdTimeKeeper(PrizesViewModel prizes) { }
    public virtual void cmdPerfectTeam(PrizesViewModel prizes) { }
    public virtual void cmdMoneyCollector(PrizesViewModel prizes) { }
    public virtual void cmdDianomdsCollector(PrizesViewModel prizes) { }
    public virtual void cmdTrueFriend(PrizesViewModel prizes) { }
    public virtual void cmdDestroyer(PrizesViewModel prizes) { }
}
