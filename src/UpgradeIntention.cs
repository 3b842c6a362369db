/// <summary>
/// The diamond upgrade chosen on the upgrade screen, in the order of its EnableGameObject index 0..19.
/// </summary>
public enum UpgradeIntention
{
    PlayMoneyDropAmount,
    PlayStateReward,
    PlayIncreaseCritChange,
    PlayIncreaseBaseHP,
    BombAOE,
    BombDamage,
    BombCooldown,
    BombMiniStun,
    RocketAOE,
    RocketDamage,
    RocketCooldown,
    RocketDouble,
    StopTimeFirtDuration,
    StopTimeFirtCooldown,
    StopTimeSecondDuration,
    StopTimeSecondCooldown,
    Sprint,
    Vanguard,
    Captain,
    ComeToUs,
}
