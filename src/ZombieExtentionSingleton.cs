/*
 * Shared game state reached through a lazily created Instance: the selected Lane, enemy lists for
 * three lanes, soldier money, a start flag and a zombie count. Setting a lane list or
 * MoneyForBuySoldier stores the value, then raises the matching event with it. The other
 * properties are plain storage with no events. Adding or removing items inside a list without
 * reassigning the property raises no event.
 */
using System.Collections.Generic;

public class ZombieExtentionSingleton
{
    private ZombieExtentionSingleton() { }

    private static volatile ZombieExtentionSingleton instance;

    /// <summary>
    /// A UnityEngine.Object used only as the lock target for creating the instance.
    /// </summary>
    private static object syncRoot = new UnityEngine.Object();

    int moneyForBuySoldier;

    /// <summary>
    /// Created on first read and held in a static field, so the state outlives scene loads; nothing
    /// shown here resets it.
    /// </summary>
    public static ZombieExtentionSingleton Instance
    {
        get
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    instance = new ZombieExtentionSingleton();
                }
            }
            return instance;
        }
    }

    public event LEnemyViewLaneOneChanged LEnemyViewLaneOneChangedNotification;
    public event LEnemyViewLaneTwoChanged LEnemyViewLaneTwoChangedNotification;
    public event LEnemyViewLaneThreeChanged LEnemyViewLaneThreeChangedNotification;
    public event MoneyForBuySoldierChanged MoneyForBuySoldierChangedNotification;

    public delegate void LEnemyViewLaneOneChanged(List<EnemyView> enemy);

    public delegate void LEnemyViewLaneTwoChanged(List<EnemyView> enemy);

    public delegate void LEnemyViewLaneThreeChanged(List<EnemyView> enemy);

    public delegate void MoneyForBuySoldierChanged(int money);

    /// <summary>
    /// Read by SoldierCreate as the spawn y position; defaults to 0.
    /// </summary>
    public float Lane { get; set; }

    /// <summary>
    /// Each lane list starts empty rather than null, so readers can enumerate before any
    /// assignment.
    /// </summary>
    private List<EnemyView> lEnemyViewLaneOne = new List<EnemyView>();
    public List<EnemyView> LEnemyViewLaneOne
    {
        get { return lEnemyViewLaneOne; }
        set
        {
            lEnemyViewLaneOne = value;

            // Handlers receive the new list; assigning the same list again still raises the event.
            if (LEnemyViewLaneOneChangedNotification != null)
                LEnemyViewLaneOneChangedNotification(lEnemyViewLaneOne);
        }
    }

    private List<EnemyView> lEnemyViewLaneTwo = new List<EnemyView>();
    public List<EnemyView> LEnemyViewLaneTwo
    {
        get { return lEnemyViewLaneTwo; }
        set
        {
            lEnemyViewLaneTwo = value;

            if (LEnemyViewLaneTwoChangedNotification != null)
                LEnemyViewLaneTwoChangedNotification(lEnemyViewLaneTwo);
        }
    }

    private List<EnemyView> lEnemyViewLaneThree = new List<EnemyView>();
    public List<EnemyView> LEnemyViewLaneThree
    {
        get { return lEnemyViewLaneThree; }
        set
        {
            lEnemyViewLaneThree = value;

            if (LEnemyViewLaneThreeChangedNotification != null)
                LEnemyViewLaneThreeChangedNotification(LEnemyViewLaneThree);
        }
    }

    /// <summary>
    /// The event fires on every set, even when the value does not change; setting 100 twice
    /// notifies subscribers twice.
    /// </summary>
    public int MoneyForBuySoldier
    {
        get { return moneyForBuySoldier; }
        set
        {
            moneyForBuySoldier = value;

            if (MoneyForBuySoldierChangedNotification != null)
                MoneyForBuySoldierChangedNotification(moneyForBuySoldier);
        }
    }

    /// <summary>
    /// Plain flag, false by default, with no change notification.
    /// </summary>
    bool startGameCheck;
    public bool StartGameCheck
    {
        get { return startGameCheck; }
        set { startGameCheck = value; }
    }

    /// <summary>
    /// Plain counter, 0 by default; changes raise no event.
    /// </summary>
    int numbersZombie;
    public int NumbersZombie
    {
        get { return numbersZombie; }
        set { numbersZombie = value; }
    }

}
