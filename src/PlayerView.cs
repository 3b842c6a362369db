/*
 * Player base view. Awake sets health from config and, when the HP upgrade is active, updates it
 * again with a percentage of that health. HealthChanged runs the death sequence once: it kills all
 * three lanes and reports a failed level after 1 s. Each trigger entry by an enemy spawns floating
 * damage text with a random voice line, and floating gold text when the enemy carries money.
 */
using UnityEngine;
using System;
using UniRx;

public class PlayerView : PlayerViewViewBase
{
    public GameObject HUDTextHealth;
    public GameObject HUDTextMoney;
    private GameObject HUDTextTarget;
    private bool isDead;

    public override void Awake()
    {
        base.Awake();
        ExecutecmdUpdateHealth(ZombieGameConfig.Instance.HealthPlayer);
        if (ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 1)
        {
            // The argument is Health × ValueIncreaseBaseHPChangeUpgrade / 100; for example, 100
            // health and a value of 150 give 150.
            ExecutecmdUpdateHealth((int)(Player.Health * ZombieGameConfig.Instance.ValueIncreaseBaseHPChangeUpgrade / 100.0f));
        }
    }

    public override void Start()
    {
        base.Start();
        try
        {
            HUDTextTarget = GameObject.FindGameObjectWithTag("HUDTextHealthTarget");
        }
        catch
        {
            Debug.Log("Không tìm thấy HUD Target, bận cần tạo một Game Object mới và đặt tag HUDTextHealthTarget");
        }
    }

    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);
        // isDead stops the death sequence from repeating while health stays at or below zero.
        if (value <= 0 && !isDead)
        {
            isDead = true;
            Player.hHealthLaneOne.cmdDead.Execute(null);
            Player.hHealthLaneTwo.cmdDead.Execute(null);
            Player.hHealthLaneThree.cmdDead.Execute(null);
            Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(_ => { ExecuteNotPassLevel(); }).DisposeWith(gameObject);
        }
    }

    public override void Bind()
    {
        base.Bind();
        System.Random r = new System.Random();
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
        {
            if (enemyView._Damage >= 1)
            {
                GameObject g = NGUITools.AddChild(HUDRoot.go, HUDTextHealth);
                g.GetComponent<HUDText>().Add("- " + enemyView._Damage.ToString() + " ♥", Color.white, 0);
                g.AddComponent<UIFollowTarget>().target = enemyView.transform.transform;
                // Next(0, 2) returns 0 or 1, picking either voice with equal odds.
                int randomNumber = r.Next(0, 2);
                if (randomNumber == 0)
                {
                    AudioController.Play("PlayerDownHPMan");
                }
                else
                {
                    AudioController.Play("PlayerDownHPWoman");
                }
            }
            if (enemyView._Money > 0)
            {
                GameObject g = NGUITools.AddChild(HUDRoot.go, HUDTextMoney);
                // The shown amount is 10 plus the enemy's money times the current zombie count;
                // for example, 5 money with 4 zombies shows 60. This only displays text and adds
                // no money.
                g.GetComponent<HUDText>().Add("+ " + (10 + enemyView._Money * ZombieExtentionSingleton.Instance.NumbersZombie).ToString() + " Gold", Color.white, 0);
                g.AddComponent<UIFollowTarget>().target = HUDTextTarget.transform;
            }

        });
    }
}
