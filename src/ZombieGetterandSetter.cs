using UnityEngine;

/// <summary>
/// Shared getters and setters: reached level (pref "Level"), the level's gold counters, the enemy container and the bomb drag flag.
/// </summary>
public class ZombieGetterandSetter
{
    private ZombieGetterandSetter() { }

    private static volatile ZombieGetterandSetter instance;
    private static object syncRoot = new object();

    public static ZombieGetterandSetter Instance
    {
        get
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ZombieGetterandSetter();
                }
            }
            return instance;
        }
    }

    public static int Level
    {
        get { return PlayerPrefs.GetInt("Level", 0); }
        set { PlayerPrefs.SetInt("Level", value); }
    }

    public static int MoneyDrop { get; set; }

    public static int MoneyBonus { get; set; }

    /// <summary>
    /// Parent of the spawned enemies; found by name, or made, when none is set or it was destroyed.
    /// </summary>
    static GameObject enemyContainer;
    public static GameObject EnemyContainer
    {
        get
        {
            if (enemyContainer == null)
                enemyContainer = GameObject.Find("EnemyContainer");
            if (enemyContainer == null)
                enemyContainer = new GameObject("EnemyContainer");
            return enemyContainer;
        }
    }

    public delegate void DragedChanged(bool draged);

    public event DragedChanged dragedChangeNotification;

    /// <summary>
    /// Setting this always notifies listeners, even when the value is the same.
    /// </summary>
    bool draged;
    public bool Draged
    {
        get { return draged; }
        set
        {
            draged = value;
            if (dragedChangeNotification != null)
                dragedChangeNotification(draged);
        }
    }
}
