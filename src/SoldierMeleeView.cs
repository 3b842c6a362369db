/*
 * Controls a melee soldier that walks right, stops on contact with enemies whose __id is not 100,
 * and records them in arrival order. While they stay in contact it runs the attack command, which
 * hits the oldest one. As each dies it is removed, and the soldier walks again when none remain,
 * unless a "SoldierMeleeFinishedMove" trigger has stopped it for good. Health below zero spawns
 * the dead prefab and removes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;


public class SoldierMeleeView : SoldierMeleeViewViewBase
{

public GameObject DeadPrefab;
public Animator animator;
private int numbersZombie;
private bool isFinished;
/// <summary>
/// Enemies in contact, oldest first; numbersZombie moves in step with its count.
/// </summary>
private IList<EnemyView> lEnemyView = new List<EnemyView>();
void OnTriggerEnter2D(Collider2D other)
{
    if (other.tag == "SoldierMeleeFinishedMove")
    {
        isFinished = true;            
        ExecutecmdStop();
    }
}

public override void Start()
{
    base.Start();
    if (animator == null)
    {
        animator = GetComponentInChildren<Animator>();
    }

    // Starts walking once set up.
    ExecutecmdMove();
}

public override void HealthChanged(float value)
{

    base.HealthChanged(value);
    
    if(value < 0)
    {
        // DeadPrefab is optional; without it the soldier just disappears.
        if(DeadPrefab)
        {
            Instantiate(DeadPrefab, this.gameObject.transform.position, Quaternion.identity);
        }
        Destroy(this.gameObject);
    }
}

public override void ShouldAttackChanged(bool value)
{

    // Attacks only the oldest tracked enemy, for a fixed 10 damage, when the attack starts; it
    // does nothing when none are tracked.
    if(value && lEnemyView.Count != 0)
        {
        animator.SetTrigger("Attack");
        lEnemyView[0].ExecuteApplyDamage(10);
    }    
}

public override void SpeedChanged(float value)
{
    base.SpeedChanged(value);
    // Any positive speed plays "Wall"; zero or less plays "Idle".
    if(value > 0)
    {
        animator.SetTrigger("Wall");
    }else
    {
        animator.SetTrigger("Idle");
    }
}

public override void Update()
{
    base.Update();
   
    // With a speed of zero, this leaves the soldier in place.
    this.gameObject.transform.Translate(Vector3.right * Time.deltaTime * SoldierMelee.Speed);
}
    
public override void Bind()
{
    base.Bind();
    this.BindViewTrigger2DWith<EnemyView>(
         CollisionEventType.Stay,
        enemyView =>
        {      
            // Enemies whose __id is 100 are neither attacked nor tracked.
            if(enemyView.__id != 100)
            {            
                // Runs every frame of contact; the actual hit happens in ShouldAttackChanged.
                ExecutecmdAttack();
            }
        }
        );

    this.BindViewTrigger2DWith<EnemyView>(
         CollisionEventType.Enter,
         enemyView =>
         {                
             if(enemyView.__id != 100)
             {      
                 lEnemyView.Add(enemyView);
                 ExecutecmdStop();  
                 numbersZombie ++;            
                 enemyView.gameObject.OnDestroyObservable().Subscribe(_ =>
                 {      
                    // Dropping the dead enemy makes the next oldest one the attack target.
                    lEnemyView.Remove(enemyView);
                    numbersZombie--;                    
                    if(numbersZombie == 0 && !isFinished)
                    {
                        ExecutecmdMove();
                    }
                    
                 } ).DisposeWith(gameObject);    
             }
         }
    );
}




public override void ApplyDamageExecuted()
{
    base.ApplyDamageExecuted();
    animator.SetTrigger("Hit");
}

}
