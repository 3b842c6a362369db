/// <summary>
/// Game balance numbers: fighter base stats (times in ms), upgrade percentages, soldier prices and cooldowns (s), gifts.
/// </summary>
public class ZombieGameConfig
{
    /// <summary>
    /// With the constructor private, Instance below is the only way to get an object of this class.
    /// </summary>
    private ZombieGameConfig() { }

    /// <summary>
    /// volatile keeps a thread from reading a reference to a half-built object between the two null
    /// checks below.
    /// </summary>
    private static volatile ZombieGameConfig instance;
    private static object syncRoot = new object();

    public static ZombieGameConfig Instance
    {
        get
        {
            // Double-checked lock: once the instance is set, the outer test skips the lock. The
            // inner test stops two threads that both saw null from each creating an instance.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ZombieGameConfig();
                }
            }
            return instance;
        }
    }

    /// <summary>
    /// The fields are public and mutable on the one shared instance, so a write from anywhere
    /// changes the value for every later reader.
    /// </summary>
    public float RedDamage = 10, PurpleDamage = 40, GreenDamage = 60;
    public int RedClip = 30, PurpleClip = 5, GreenClip = 3;
    public float RedFirerate = 300, PurpleFirerate = 1200, GreenFirerate = 2000;
    public float RedRealoadTime = 1500, PurpleRedloadTime = 2500, GreenReloadTime = 3000;
    public int RedSpecialPercent = 5, PurpleSpecialPercent = 10, GreenSpecialPercent = 10;

    /// <summary>
    /// Grouped by stat in Red, Purple, Green order, matching the base stats above. Only the green
    /// special upgrade, 50, sits on its own line as an int.
    /// </summary>
    public float ValueRedDamageUpgrade = 10, ValuePurpleDamageUpgrade = 10, ValueGreenDamageUpgrade = 10;
    public int ValueRedClipUpgrade = 5, ValuePurpleClipUpgrade = 1, ValueGreenClipUpgrade = 1;
    public float ValueRedFirerateUpgrade = 10, ValuePurpleFirerate = 10, ValueGreenFirerate = 10;
    public float ValueRedReloadTimeUpgrade = 10, ValuePurpleReloadTimeUpgrade = 10, ValueGreenReloadTime = 10;
    public float ValueRedSpecialPercentUpgrade = 10, ValuePurpleSpecialPercent = 10;
    public int ValueGreenSpecialPercent = 50;

    /// <summary>
    /// HealthPlayer is an int while ValueIncreaseBaseHPChangeUpgrade is a float, so arithmetic
    /// combining the two gives a float unless it is cast back.
    /// </summary>
    public int HealthPlayer = 100;
    public float ValueIncreaseBaseHPChangeUpgrade = 120;
    public int ValueGoldDropAmountUpgrade = 100;
    public float ValueStateRewardUpgrade = 20;
    public float ValueSprintUpgrade = 50, ValueVanguardUpgrade = 50, ValueCaptainUpgrade = 100;
    public float ValueComToUsUpgrade = 25;
    public float ValueRocketDamageUpgrade = 20, ValueRocketAOEUpgrade = 0.5f, ValueRocketCooldownUpgrade = 20;
    public float ValueBombCooldownUpgrade = 20;

    /// <summary>
    /// Prices and cooldowns pair by soldier: Melee 100 and 3, Range 150 and 4, Bomb 200 and 5, Fly
    /// 250 and 6. These lists start with Melee, though SoldierType starts with Range.
    /// </summary>
    public int SoldierMeleePrice = 100, SoldierRangePrice = 150, SoldierBombPrice = 200, SoldierFlyPrice = 250;
    public float SoldierMeleeCooldownTime = 3, SoldierRangeCooldownTime = 4, SoldierBombCooldownTime = 5, SoldierFlyCooldownTime = 6;

    public int MoneyBonusDailyGiftTime = 100;
    public int TimeWaitDailyGiftTime = 30;
    /// <summary>
    /// Seven daily gift amounts, held as one field per day rather than an array, rising from 100 on
    /// day 1 to 1000 on day 7.
    /// </summary>
    public int MoneyBonusDailyGiftDay_1 = 100, MoneyBonusDailyGiftDay_2 = 200, MoneyBonusDailyGiftDay_3 = 300,
        MoneyBonusDailyGiftDay_4 = 400, MoneyBonusDailyGiftDay_5 = 500, MoneyBonusDailyGiftDay_6 = 700,
        MoneyBonusDailyGiftDay_7 = 1000;
}
