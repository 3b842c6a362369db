/// <summary>
/// Generated base of the troop screen controller: the lane, buy and spawn commands; the four
/// soldier controllers are injected.
/// </summary>
public abstract class CreateSoldierManagerControllerBase : Controller
{
    /// <summary>
    /// Public settable controllers used by the spawn overrides in CreateSoldierManagerController;
    /// each must be set before its spawn command runs, or that command throws
    /// NullReferenceException.
    /// </summary>
    public SoldierRangeController SoldierRangeController { get; set; }
    public SoldierMeleeController SoldierMeleeController { get; set; }
    public SoldierBombController SoldierBombController { get; set; }
    public SoldierFlyController SoldierFlyController { get; set; }

    /// <summary>
    /// Casts the model to CreateSoldierManagerViewModel and hands it on; another model type throws
    /// InvalidCastException, and base.Initialize is not called.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeCreateSoldierManager(((CreateSoldierManagerViewModel)(viewModel)));
    }

    public virtual void InitializeCreateSoldierManager(CreateSoldierManagerViewModel createSoldierManager) { }

    /// <summary>
    /// The three lane commands store the chosen lane, which the buy commands below use, so a lane
    /// should be selected before buying.
    /// </summary>
    public virtual void cmdSelectLaneOne(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdSelectLaneTwo(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdSelectLaneThree(CreateSoldierManagerViewModel createSoldierManager) { }

    /// <summary>
    /// The four buy commands take no argument; CreateSoldierManagerController charges the matching
    /// price and counts one soldier in the selected lane.
    /// </summary>
    public virtual void cmdCreateSoldierRange(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdCreateSoldierMelee(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdCreateSoldierBomb(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdCreateSoldierFly(CreateSoldierManagerViewModel createSoldierManager) { }

    /// <summary>
    /// The four spawn commands are empty here; the override adds a newly created soldier model to
    /// the matching collection.
    /// </summary>
    public virtual void cmdSpawnSoldierRange(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdSpawnSoldierMelee(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdSpawnSoldierBomb(CreateSoldierManagerViewModel createSoldierManager) { }

    public virtual void cmdSpawnSoldierFly(CreateSoldierManagerViewModel createSoldierManager) { }
}
