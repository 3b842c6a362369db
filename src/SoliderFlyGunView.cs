/*
 * Aims a flying soldier's gun at one lane's enemies. SoliderFlyGun.NumberLane is a method-name
 * suffix: SendMessage uses it to pick One, Two or Three and the matching Subscrice or UnSubscrice
 * method, so the gun follows only the singleton's list for that lane. Each lane change reloads the
 * list and fires if it has enemies. Each bullet is aimed at the first enemy in the list. Firing
 * happens only when both shouldFire and hasEnemies are true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public class SoliderFlyGunView : SoliderFlyGunViewViewBase
{
public Animator animator;
private bool hasEnemies;
private bool shouldFire = true;
public string BulletName = "SoldierFlyBullet";
/// <summary>
/// Holds a reference to the singleton's list for the lane, not a copy.
/// </summary>
private List<EnemyView> lEnemy = new List<EnemyView>();


public override void shouldFireChanged(bool value)
{
    base.shouldFireChanged(value);
    shouldFire = value;
    // Setting shouldFire to true with enemies present fires at once.
    Fire();
}

private void One()
{
    lEnemy = ZombieExtentionSingleton.Instance.LEnemyViewLaneOne;    
}

private void Two()
{
    lEnemy = ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo;    
        
}
private void Three()
{
    lEnemy = ZombieExtentionSingleton.Instance.LEnemyViewLaneThree;    
}
public override ViewBase CreateBulletView(SoldierFlyBulletViewModel item)
{
    // Get prefab between - in Unity select prefab and name is same of few prefabs          
    var view = InstantiateView(BulletName, item);
    view.gameObject.transform.localPosition = Vector3.zero;
    // The bullet is scaled to twice its size.
    view.gameObject.transform.localScale = new Vector3(2,2,2);
    // Reloads the lane list before choosing a target.
    gameObject.SendMessage(SoliderFlyGun.NumberLane);
    if(lEnemy[0].gameObject != null)
    {
        // The first enemy in the lane becomes the bullet's homing target.
        view.GetView<SoldierFlyBulletView>().FollowPoint = lEnemy[0].gameObject;
    }
    
    return view;
}

/// <summary>
/// Removes the lane's first enemy when its object is destroyed and writes the list back to the
/// singleton.
/// </summary>
private void UpdateListEnemyLaneOne()
{
    lEnemy[0].gameObject.OnDestroyObservable().Subscribe(_=>
    {
        lEnemy.RemoveAt(0);
        ZombieExtentionSingleton.Instance.LEnemyViewLaneOne = lEnemy;
    }).DisposeWith(lEnemy[0].gameObject);
} 
private void UpdateListEnemyLaneTwo()
{
    lEnemy[0].gameObject.OnDestroyObservable().Subscribe(_=>
    {
        lEnemy.RemoveAt(0);
        ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo = lEnemy;
    }).DisposeWith(lEnemy[0].gameObject);
} 
private void UpdateListEnemyLaneThree()
{
    lEnemy[0].gameObject.OnDestroyObservable().Subscribe(_=>
    {
        lEnemy.RemoveAt(0);
        ZombieExtentionSingleton.Instance.LEnemyViewLaneThree = lEnemy;
    }).DisposeWith(lEnemy[0].gameObject);
} 
public override void BulletAdded(ViewBase item)
{
    base.BulletAdded(item);
}

public override void BulletRemoved(ViewBase item)
{
    base.BulletRemoved(item);
}

/// <summary>
/// The passed list is ignored; the lane's list is read again from the singleton.
/// </summary>
private void EnemyLaneOneChanged(List<EnemyView> enemy)
{
    
    One();

    if(lEnemy.Count > 0)
    {
        hasEnemies = true;
        Fire();
    }
    else
    {
        hasEnemies = false;
    }

} 
private void EnemyLaneTwoChanged(List<EnemyView> enemy)
{
    
    Two();

    if(lEnemy.Count > 0)
    {
        hasEnemies = true;
        Fire();
    }
    else
    {
        hasEnemies = false;
    }

} 
private void EnemyLaneThreeChanged(List<EnemyView> enemy)
{
    
    Three();

    if(lEnemy.Count > 0)
    {
        hasEnemies = true;
        Fire();
    }
    else
    {
        hasEnemies = false;
    }

} 
private void Fire()
{
    // Both flags must hold; either one alone does nothing.
    if(shouldFire && hasEnemies)
    {
        animator.SetTrigger("Fire");
        ExecutecmdFire();
    }
}
private void SubscriceOne()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneOneChangedNotification += EnemyLaneOneChanged;    
}
private void SubscriceTwo()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneTwoChangedNotification += EnemyLaneTwoChanged;    
}
private void SubscriceThree()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneThreeChangedNotification += EnemyLaneThreeChanged;    
}
private void UnSubscriceOne()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneOneChangedNotification -= EnemyLaneOneChanged;    
}
private void UnSubscriceTwo()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneTwoChangedNotification -= EnemyLaneTwoChanged;    
}
private void UnSubscriceThree()
{
    ZombieExtentionSingleton.Instance.LEnemyViewLaneThreeChangedNotification -= EnemyLaneThreeChanged;    
}
public override void Start()
{
    base.Start();
    // Subscribes to the lane's change notification first, then loads the lane's current list, so
    // enemies already present are caught below.
    gameObject.SendMessage("Subscrice" + SoliderFlyGun.NumberLane);
    gameObject.SendMessage(SoliderFlyGun.NumberLane);
    if(lEnemy.Count > 0)
    {
        hasEnemies = true;
        Fire();
    }
    
}
public override void OnDestroy()
{
    base.OnDestroy();
    // Unsubscribes from the same lane chosen in Start.
    gameObject.SendMessage("UnSubscrice" + SoliderFlyGun.NumberLane);
}
}
