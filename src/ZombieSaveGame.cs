/*
 * Keeps saved progress in PlayerPrefs, using the private static Get and Set helpers that every
 * property in this class and its nested classes calls. Through [CallerMemberName], each accessor's
 * key is simply the name of the property that calls it, so all nested classes share one flat key
 * space. Money and Diamonds are reached through the lazily built Instance, and their events fire
 * after the new value is saved. The three nested save objects hold no data of their own, so every
 * read goes straight to PlayerPrefs.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Saved progress: balances, training levels, upgrade flags and prize counters, each kept in PlayerPrefs under its property name.
/// </summary>
public class ZombieSaveGame
{
    /// <summary>
    /// A private constructor leaves Instance as the only way to get the object.
    /// </summary>
    private ZombieSaveGame() { }

    /// <summary>
    /// Volatile, so a thread that sees a non-null instance outside the lock also sees it fully
    /// constructed.
    /// </summary>
    private static volatile ZombieSaveGame instance;
    private static object syncRoot = new object();

    public static ZombieSaveGame Instance
    {
        get
        {
            // This first check skips the lock once the object exists; the second check inside the
            // lock stops two threads that both saw null from building two instances.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ZombieSaveGame();
                }
            }
            return instance;
        }
    }

    /// <summary>
    /// These are static and are built once when the type initializes, not through Instance; since
    /// they only forward to PlayerPrefs, any copy would read the same values.
    /// </summary>
    public static readonly TeamInfoSave InstanceTeamInfo = new TeamInfoSave();
    public static readonly UpgradeSave InstanceUpgrade = new UpgradeSave();
    public static readonly PrizesSave InstancePrizes = new PrizesSave();

    public delegate void MoneyChanged(int money);
    public delegate void DiamondsChanged(int diamonds);

    /// <summary>
    /// The events belong to the instance, so subscribers must attach through Instance.
    /// </summary>
    public event MoneyChanged MoneyChangedNotification;
    public event DiamondsChanged DiamondsChangedNotification;

    /// <summary>
    /// Every set saves and notifies, even when the value is the same.
    /// </summary>
    public int Money
    {
        // Get() receives "Money" as its key from the compiler; a key that was never saved reads 0.
        get { return Get(); }
        set
        {
            // Saving comes before notifying, so a handler that reads Money already sees the new
            // value.
            Set(value);
            if (MoneyChangedNotification != null)
                MoneyChangedNotification(value);
        }
    }

    public int Diamonds
    {
        get { return Get(); }
        set
        {
            Set(value);
            if (DiamondsChangedNotification != null)
                DiamondsChangedNotification(value);
        }
    }

    /// <summary>
    /// For a call from a property accessor, the compiler passes that property's name, so the
    /// RedDamage getter reads key "RedDamage" with a default of 0; passing an explicit key
    /// overrides this.
    /// </summary>
    static int Get([CallerMemberName] string key = null) { return PlayerPrefs.GetInt(key, 0); }

    /// <summary>
    /// The key parameter is last because it is optional, so callers pass only the value.
    /// </summary>
    static void Set(int value, [CallerMemberName] string key = null) { PlayerPrefs.SetInt(key, value); }

    /// <summary>
    /// Training level 0..5 of each fighter stat.
    /// </summary>
    public class TeamInfoSave
    {
        /// <summary>
        /// Keys carry no class prefix, so a property here must not share its name with any property
        /// in another nested class or with Money or Diamonds, or both would use one key.
        /// </summary>
        public int RedDamage { get { return Get(); } set { Set(value); } }
        public int RedSpecial { get { return Get(); } set { Set(value); } }
        public int RedReload { get { return Get(); } set { Set(value); } }
        public int RedClip { get { return Get(); } set { Set(value); } }
        public int RedFireRate { get { return Get(); } set { Set(value); } }
        public int PurpleDamage { get { return Get(); } set { Set(value); } }
        public int PurpleSpecial { get { return Get(); } set { Set(value); } }
        public int PurpleReload { get { return Get(); } set { Set(value); } }
        public int PurpleClip { get { return Get(); } set { Set(value); } }
        public int PurpleFireRate { get { return Get(); } set { Set(value); } }
        public int GreenDamage { get { return Get(); } set { Set(value); } }
        public int GreenSpecial { get { return Get(); } set { Set(value); } }
        public int GreenReload { get { return Get(); } set { Set(value); } }
        public int GreenClip { get { return Get(); } set { Set(value); } }
        public int GreenFireRate { get { return Get(); } set { Set(value); } }
    }

    /// <summary>
    /// Diamond upgrades: 1 once bought, else 0.
    /// </summary>
    public class UpgradeSave
    {
        /// <summary>
        /// Set stores whatever int it is given, so the 1/0 convention is kept by the callers.
        /// </summary>
        public int PlayMoneyDropAmount { get { return Get(); } set { Set(value); } }
        public int PlayStateReward { get { return Get(); } set { Set(value); } }
        public int PlayIncreaseCritChange { get { return Get(); } set { Set(value); } }
        public int PlayInCreaseBaseHP { get { return Get(); } set { Set(value); } }
        public int BombAOE { get { return Get(); } set { Set(value); } }
        public int BombDamage { get { return Get(); } set { Set(value); } }
        public int BombCooldown { get { return Get(); } set { Set(value); } }
        public int BombMiniStun { get { return Get(); } set { Set(value); } }
        public int RocketAOE { get { return Get(); } set { Set(value); } }
        public int RocketDamage { get { return Get(); } set { Set(value); } }
        public int RocketCooldown { get { return Get(); } set { Set(value); } }
        public int RocketDouble { get { return Get(); } set { Set(value); } }
        public int StopTimeFirtDuration { get { return Get(); } set { Set(value); } }
        public int StopTimeFirtCooldown { get { return Get(); } set { Set(value); } }
        public int StopTimeSecondDuration { get { return Get(); } set { Set(value); } }
        public int StopTimeSecondCooldown { get { return Get(); } set { Set(value); } }
        public int Sprint { get { return Get(); } set { Set(value); } }
        public int Vanguard { get { return Get(); } set { Set(value); } }
        public int Captain { get { return Get(); } set { Set(value); } }
        public int ComeToUs { get { return Get(); } set { Set(value); } }
    }

    /// <summary>
    /// Prize progress counters; -1 once the prize is claimed.
    /// </summary>
    public class PrizesSave
    {
        /// <summary>
        /// On a fresh install every counter reads 0, because Get defaults to 0.
        /// </summary>
        public int PrizesZomHunter { get { return Get(); } set { Set(value); } }
        public int PrizesTrueAssassin { get { return Get(); } set { Set(value); } }
        public int PrizesWolfHater { get { return Get(); } set { Set(value); } }
        public int PrizesBulletsHaveEyes { get { return Get(); } set { Set(value); } }
        public int PrizesPowerInMyHands { get { return Get(); } set { Set(value); } }
        public int PrizesBomberMan { get { return Get(); } set { Set(value); } }
        public int PrizesRocky { get { return Get(); } set { Set(value); } }
        public int PrizesTimeKeeper { get { return Get(); } set { Set(value); } }
        public int PrizesPerfectTeam { get { return Get(); } set { Set(value); } }
        public int PrizesMoneyCollector { get { return Get(); } set { Set(value); } }
        public int PrizesDiamondsCollector { get { return Get(); } set { Set(value); } }
        public int PrizesTrueFriend { get { return Get(); } set { Set(value); } }
        public int PrizesDestroyer { get { return Get(); } set { Set(value); } }
    }
}
