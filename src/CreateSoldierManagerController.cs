/// <summary>
/// Troop screen: selects the lane (and its y for the buy buttons), buys a soldier into the
/// selected lane's queue with the soldier money, and spawns a queued soldier into its collection
/// (the view then makes its view).
/// </summary>
public class CreateSoldierManagerController : CreateSoldierManagerControllerBase
{
    /// <summary>
    /// The lane commands set eLaneType, which Queue reads on every later purchase, and copy the y
    /// of that lane's position into the shared singleton's Lane.
    /// </summary>
    public override void cmdSelectLaneOne(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSelectLaneOne(createSoldierManager);
        createSoldierManager.eLaneType = EnumLaneType.One;
        ZombieExtentionSingleton.Instance.Lane = createSoldierManager.LaneOnePosition.y;
    }

    public override void cmdSelectLaneTwo(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSelectLaneTwo(createSoldierManager);
        createSoldierManager.eLaneType = EnumLaneType.Two;
        ZombieExtentionSingleton.Instance.Lane = createSoldierManager.LaneTwoPosition.y;
    }

    public override void cmdSelectLaneThree(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSelectLaneThree(createSoldierManager);
        createSoldierManager.eLaneType = EnumLaneType.Three;
        ZombieExtentionSingleton.Instance.Lane = createSoldierManager.LaneThreePostion.y;
    }

    public override void cmdCreateSoldierRange(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdCreateSoldierRange(createSoldierManager);
        // Passes the range price and the three range lane counters, so the purchase goes to the
        // currently selected lane.
        Queue(createSoldierManager, createSoldierManager.SoldierRangePrice,
            createSoldierManager.iNumbersSoldierRangeLaneOneProperty,
            createSoldierManager.iNumbersSoliderRangeLaneTwoProperty,
            createSoldierManager.iNumbersSoldierRangeLaneThreeProperty);
    }

    public override void cmdCreateSoldierMelee(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdCreateSoldierMelee(createSoldierManager);
        Queue(createSoldierManager, createSoldierManager.SoldierMeleePrice,
            createSoldierManager.iNumbersSoldierMeleeLaneOneProperty,
            createSoldierManager.iNumbersSoldierMeleeLaneTwoProperty,
            createSoldierManager.iNumbersSoldierMeleeLaneThreeProperty);
    }

    public override void cmdCreateSoldierBomb(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdCreateSoldierBomb(createSoldierManager);
        Queue(createSoldierManager, createSoldierManager.SoldierBombPrice,
            createSoldierManager.iNumbersSoldierBombLaneOneProperty,
            createSoldierManager.iNumbersSoldierBombLaneTwoProperty,
            createSoldierManager.iNumbersSoldierBombLaneThreeProperty);
    }

    public override void cmdCreateSoldierFly(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdCreateSoldierFly(createSoldierManager);
        Queue(createSoldierManager, createSoldierManager.SoldierFlyPrice,
            createSoldierManager.iNumbersSoldierFlyLaneOneProperty,
            createSoldierManager.iNumbersSoldierFlyLaneTwoProperty,
            createSoldierManager.iNumbersSoldierFlyLaneThreeProperty);
    }

    // Takes the price from the soldier money (the view buys only what it affords) and adds one soldier to
    // the count of the selected lane.
    private static void Queue(CreateSoldierManagerViewModel createSoldierManager, int price,
        P<int> laneOne, P<int> laneTwo, P<int> laneThree)
    {
        // The soldier money lives on the shared singleton, not on this model.
        var money = ZombieExtentionSingleton.Instance;
        // The subtraction is unchecked here; the balance covers the price only as far as the
        // caller makes sure it does.
        money.MoneyForBuySoldier -= price;
        var laneType = createSoldierManager.eLaneType;
        // Any lane type other than Two or Three counts as lane one. Example: eLaneType Three,
        // price 50, money 120 gives money 70 and the lane-three counter going from 0 to 1.
        var lane = laneType == EnumLaneType.Two ? laneTwo : laneType == EnumLaneType.Three ? laneThree : laneOne;
        lane.Value += 1;
    }

    public override void cmdSpawnSoldierRange(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSpawnSoldierRange(createSoldierManager);
        // Spawning touches neither money nor the lane counters; the injected soldier controller
        // makes a new model that is added to the matching collection. A null controller property
        // makes this throw.
        createSoldierManager.SoldierRange.Add(SoldierRangeController.CreateSoldierRange());
    }

    public override void cmdSpawnSoldierMelee(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSpawnSoldierMelee(createSoldierManager);
        createSoldierManager.SoldierMelee.Add(SoldierMeleeController.CreateSoldierMelee());
    }

    public override void cmdSpawnSoldierBomb(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSpawnSoldierBomb(createSoldierManager);
        createSoldierManager.SoldierBomb.Add(SoldierBombController.CreateSoldierBomb());
    }

    public override void cmdSpawnSoldierFly(CreateSoldierManagerViewModel createSoldierManager)
    {
        base.cmdSpawnSoldierFly(createSoldierManager);
        createSoldierManager.SoldierFly.Add(SoldierFlyController.CreateSoldierFly());
    }
}
