/*
 * Moves an enemy left along its lane each frame at a private speed and drives its animator from
 * model callbacks. Melee, range and fly soldiers that enter its trigger stop it and are recorded
 * in per-kind counters and lists. As each of those soldiers is destroyed its entry is removed, and
 * walking resumes once none is left. Skill freezes and timed stops set the speed to zero and later
 * restore it through CanWalk. When health drops below zero it pays money, raises prize counters by
 * the recorded hit source and replaces itself with a death object. At the health lane, the pig
 * (__id 100) pays a bonus and leaves, while other enemies stay and hit the lane once a second.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityEngine;

public class EnemyView : EnemyViewViewBase
{
    /// <summary>
    /// Units per second along -x, read by Update. It starts at zero and takes _Speed only when a
    /// skill ends, a stop timer fires, or a touching soldier is destroyed while CanWalk holds.
    /// </summary>
    private float speed;

    /// <summary>
    /// True from StopExecuted until the timer started in StopTimeChanged fires; while it is set,
    /// the end of a skill does not restore speed.
    /// </summary>
    private bool stopState;
    /// <summary>Set at the first health below zero, so hits landing in the same frame pay once.</summary>
    private bool isDead;
    /// <summary>Set when a non-pig reaches the base, where it stays until destroyed.</summary>
    private bool atBase;
    /// <summary>
    /// Fetched from this same object in Awake.
    /// </summary>
    protected Animator animator;
    // Animation chết
    public GameObject ActionDead;
    //Số tiền drop

    public int MoneyDrop;
    /// <summary>
    /// Prefab added under HUDRoot at death to show the gold popup over the death object.
    /// </summary>
    public GameObject HUDText;
    /// <summary>
    /// Prefab for the heart popup at the base; when unset, the base loop still sends to the lane
    /// but skips the popup and the attack trigger.
    /// </summary>
    public GameObject HUDTextHealth;
    /// <summary>
    /// Để theo dõi khi soldier đang trong trạng thái tấn công enemy
    /// </summary>
    private int numbersSoldierRange;

    /// <summary>
    /// Like the range count, these rise on each trigger Enter and fall only when that soldier's
    /// object is destroyed, not when it leaves the trigger.
    /// </summary>
    private int numbersSoldierMelee;
    private int numbersSoldierFly;
    /// <summary>An enemy walks only with no soldier in contact, and never again from the base.</summary>
    private bool CanWalk => !atBase && numbersSoldierMelee == 0 && numbersSoldierRange == 0 && numbersSoldierFly == 0;
    /// <summary>
    /// Soldiers in contact for each kind, in arrival order; the first entry takes the damage when
    /// the matching ShouldAttack flag turns true. A soldier that enters twice is listed and counted
    /// twice, and its destruction fires both subscriptions, so the counts still return to zero.
    /// </summary>
    private List<SoldierRangeView> lSoldierRangeView = new List<SoldierRangeView>();
    private List<SoldierMeleeView> lSoldierMeleeView = new List<SoldierMeleeView>();
    private List<SoldierFlyView> lSoldierFlyView = new List<SoldierFlyView>();

    //Làm sáng lên sprite khi bắn trúng
    void ChangeColorSprite()
    {
        // Each renderer tweens to red over 0.2 s, and its completion calls DefaulValueColor, which
        // tweens every renderer back to white; with several renderers that reset therefore runs
        // once per renderer.
        foreach (var spriteRenderer in GetComponentsInChildren<SpriteRenderer>())
        {
            spriteRenderer.DOColor(Color.red, 0.2f).OnComplete(DefaulValueColor);
        }
    }
    void DefaulValueColor()
    {
        foreach (var spriteRenderer in GetComponentsInChildren<SpriteRenderer>())
        {
            spriteRenderer.DOColor(Color.white, 0.2f);
        }
    }

    public override void Start()
    {
        base.Start();
        //Đặt view trứng zombie vào đối tượng cha để tiện quản lý
        gameObject.transform.parent = ZombieGetterandSetter.EnemyContainer.transform;
    }

    /// <summary>
    /// A skill freezes the enemy; when it ends, speed is restored only if no stop is active and it
    /// can walk.
    /// </summary>
    public override void SkillStateChanged(bool value)
    {
        if (value)
        {
            speed = 0;
            animator.SetTrigger("Skill");
        }
        else if (!stopState && CanWalk)
        {
            speed = _Speed;
        }

        base.SkillStateChanged(value);
    }

    public override void StopTimeChanged(float value)
    {
        base.StopTimeChanged(value);
        // value is in milliseconds; after it passes, the animation resumes, and movement if it can
        // walk. The timer is not tied to the object's lifetime.
        Observable.Timer(TimeSpan.FromMilliseconds(value)).Subscribe(l =>
        {
            if (CanWalk)
                speed = _Speed;
            stopState = false;
            // Unity's bool check on the animator is false once the object is destroyed, so a late
            // timer skips the animator.
            if (animator)
            {
                animator.enabled = true;
            }
        });
    }
    /// <summary>
    /// Freezes movement and animation at once; the timer that StopTimeChanged starts undoes both.
    /// </summary>
    public override void StopExecuted()
    {
        base.StopExecuted();
        speed = 0;
        animator.enabled = false;
        stopState = true;
    }
    public override void Awake()
    {
        base.Awake();
        animator = gameObject.GetComponent<Animator>();
        // Pig upgrades read from the save; each adds a percentage of the current value, e.g.
        // _Speed 2 and a 50 upgrade value add 1. Awake runs before the view gets its model, so the
        // seeds are raised (the model copies them; walking, the clamp and the bonus read them).
        if (__id == 100)//pig
        {
            if (ZombieSaveGame.InstanceUpgrade.Sprint == 1)
            {
                _Speed += _Speed * ZombieGameConfig.Instance.ValueSprintUpgrade / 100;
            }
            if (ZombieSaveGame.InstanceUpgrade.Vanguard == 1)
            {
                _Health += _Health * ZombieGameConfig.Instance.ValueVanguardUpgrade / 100;
            }
            if (ZombieSaveGame.InstanceUpgrade.Captain == 1)
            {
                // The cast drops any fraction of the added money.
                _Money += (int)(_Money * ZombieGameConfig.Instance.ValueCaptainUpgrade / 100);
            }
        }
    }
    public override void StateEnemyChanged(Invert.StateMachine.State value)
    {
        base.StateEnemyChanged(value);
    }
    public override void OnMove()
    {
        base.OnMove();
        animator.SetTrigger("Move");
    }
    public override void OnHit()
    {
        base.OnHit();
        animator.SetTrigger("MiniStun");
    }
    public override void OnAttack()
    {
        base.OnAttack();
        animator.SetTrigger("Attack");
    }
    /// <summary>
    /// Runs on every change, heals included, so every change flashes the sprites red.
    /// </summary>
    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);
        ChangeColorSprite();
        if (value < 0 && !isDead)
        {
            isDead = true;
            // The soldier-buying currency gains this enemy's _MoneyForBuySoldier at death.
            ZombieExtentionSingleton.Instance.MoneyForBuySoldier += _MoneyForBuySoldier;
            // The upgrade adds its percentage of MoneyDrop per level; e.g. MoneyDrop 5, amount 2 and
            // value 200 give 5 + 5*2*200/100 = 25.
            int AddMoney = MoneyDrop + (MoneyDrop *
                ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount * ZombieGameConfig.Instance.ValueGoldDropAmountUpgrade / 100);
            // AddMoney is computed in integers, so fractions drop: MoneyDrop 5, amount 1 and value
            // 30 give 5 + 150/100 = 6. Only the session total skips a negative drop; the saved
            // total below takes AddMoney either way, and Update clamps it at zero.
            if (MoneyDrop >= 0)
                ZombieGetterandSetter.MoneyDrop += AddMoney;
            ZombieSaveGame.Instance.Money += AddMoney;
            // Each prize counter below rises only while it is non-negative, and the intention
            // checked is the one last set on the model, which the bullet triggers in Bind set.
            if (__id == 1)
            //Nếu giết chết Wolf, cập nhật prizes
            {
                if (ZombieSaveGame.InstancePrizes.PrizesWolfHater >= 0)
                ZombieSaveGame.InstancePrizes.PrizesWolfHater += 1;
            }
            if (Enemy.EnemyIntention == EnemyIntention.None)//Nếu giết unintendedlly, cập nhật prizes
            {
                if (ZombieSaveGame.InstancePrizes.PrizesZomHunter >= 0)
                ZombieSaveGame.InstancePrizes.PrizesZomHunter += 1;
            }
            if (Enemy.EnemyIntention == EnemyIntention.CollisionPurpleBullet)
            //nếu giết bằng purple bullet, cập nhật prizes
            {
                if (ZombieSaveGame.InstancePrizes.PrizesTrueAssassin >= 0)
                ZombieSaveGame.InstancePrizes.PrizesTrueAssassin += 1;
            }
            if (Enemy.EnemyIntention == EnemyIntention.CollisionGreenBullet)
            //nếu giết bằng Green bullet, cập nhật prizes
            {
                if (ZombieSaveGame.InstancePrizes.PrizesRocky >= 0)
                ZombieSaveGame.InstancePrizes.PrizesRocky += 1;
            }
            // Unity's Destroy takes effect at the end of the frame, so the spawn and the popups
            // below can still read this transform.
            Destroy(gameObject);
            // The popups follow this clone. A positive drop shows a white "+N Gold"; otherwise
            // only the pig shows its value, in red and without a plus.
            GameObject clone = (GameObject)Instantiate(ActionDead, gameObject.transform.position, Quaternion.identity);
            //Hiện số tiền drop
            if (MoneyDrop > 0)
            {
                AudioController.Play("Coin");
                GameObject goldText = NGUITools.AddChild(HUDRoot.go, HUDText);
                goldText.GetComponent<HUDText>().Add("+" + MoneyDrop.ToString() + " Gold", Color.white, 0f);
                goldText.AddComponent<UIFollowTarget>().target = clone.transform;
            }
            //If __id = 100 => Là Pig
            else if (__id == 100)
            {
                AudioController.Play("BoDoiDie");
                //Show HUDText
                GameObject goldText = NGUITools.AddChild(HUDRoot.go, HUDText);
                goldText.GetComponent<HUDText>().Add(MoneyDrop.ToString() + " Gold", Color.red, 0f);
                goldText.AddComponent<UIFollowTarget>().target = clone.transform;
            }
            // Played on every death, after any coin or pig sound.
            AudioController.Play("ZDies");
        }
        // When health exceeds _Health, the difference is passed as a negative amount: _Health 10
        // and value 12 pass -2.
        if (value > _Health)
        {
            ExecuteHealthUp(_Health - value);
        }
    }
    public override void Update()
    {
        base.Update();
        // At speed 2 and 60 frames per second this moves about 0.033 units per frame.
        gameObject.transform.Translate(-Vector3.right * speed * Time.deltaTime);
        // Runs each frame for each enemy and keeps the saved money at zero or above after negative
        // drops.
        if (ZombieSaveGame.Instance.Money < 0)
            ZombieSaveGame.Instance.Money = 0;
        // True during the last tenth of each 8-second window, so each enemy plays the grunt on
        // every frame inside that window.
        if (Time.time % 8 > 7.9f)
        {
            AudioController.Play("ZombieGrunt");
        }
    }
    public override void ShouldAttackChanged(bool value)
    {
        base.ShouldAttackChanged(value);
        // The 10 damage goes only to the first range soldier in contact; the melee and fly
        // handlers below work the same way.
        if (value && lSoldierRangeView.Count != 0)
            lSoldierRangeView[0].ExecuteApplyDamage(10);
    }
    public override void ShouldAttackMeleeChanged(bool value)
    {
        base.ShouldAttackMeleeChanged(value);
        if (value && lSoldierMeleeView.Count != 0)
            lSoldierMeleeView[0].ExecuteApplyDamage(10);
    }
    public override void ShouldAttackSoldierFlyChanged(bool value)
    {
        base.ShouldAttackSoldierFlyChanged(value);
        if (value && lSoldierFlyView.Count != 0)
            lSoldierFlyView[0].ExecuteApplyDamage(10);
    }
    public override void ShouldAttackTowerChanged(bool value)
    {
        base.ShouldAttackTowerChanged(value);
        if (value)
        {
        }
    }
    /// <summary>
    /// Stay triggers issue attack commands on every physics step while overlapping, pig included.
    /// Enter triggers stop the enemy and register the soldier. All subscriptions are disposed with
    /// this object, so destroy callbacks stop once the enemy is gone.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        this.BindViewTrigger2DWith<SoldierMeleeView>(CollisionEventType.Stay, soldierMeleeView =>
        {
            ExecutecmdAttackSoldierMelee();
        });
        this.BindViewTrigger2DWith<SoldierRangeView>(CollisionEventType.Stay, soldierRangeView =>
        {
            ExecutecmdAttack();
        });
        this.BindViewTrigger2DWith<SoldierFlyView>(CollisionEventType.Stay, soldierFlyView =>
        {
            ExecutecmdAttackSoldierFly();
        });
        this.BindViewTrigger2DWith<SoldierMeleeView>(CollisionEventType.Enter, soldierMeleeView =>
        {
            // The pig never stops for soldiers and never registers them.
            if (__id != 100)
            {
                speed = 0;
                animator.SetTrigger("Attack");
                numbersSoldierMelee++;
                lSoldierMeleeView.Add(soldierMeleeView);
                // Removal and the counter drop happen when the soldier is destroyed. Walking and
                // the Move trigger return only if no other soldier and not the base holds the
                // enemy.
                soldierMeleeView.gameObject.OnDestroyObservable().Subscribe(_ =>
                {
                    lSoldierMeleeView.Remove(soldierMeleeView);
                    numbersSoldierMelee--;
                    if (CanWalk)
                    {
                        speed = _Speed;
                        animator.SetTrigger("Move");   
                    }
                }).DisposeWith(gameObject);
            }
        }).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<SoldierRangeView>(CollisionEventType.Enter, soldierRangeView =>
        {
            if (__id != 100)
            {
                speed = 0;
                animator.SetTrigger("Attack");
                numbersSoldierRange++;
                lSoldierRangeView.Add(soldierRangeView);
                soldierRangeView.gameObject.OnDestroyObservable().Subscribe(_ =>
                {
                    lSoldierRangeView.Remove(soldierRangeView);
                    numbersSoldierRange--;
                    if (CanWalk)
                    {
                        speed = _Speed;
                        animator.SetTrigger("Move");
                        
                    }
                }).DisposeWith(gameObject);
            }
        }).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<SoldierFlyView>(CollisionEventType.Enter, soldierFlyView =>
        {
            if (__id != 100)
            {
                speed = 0;
                animator.SetTrigger("Attack");
                numbersSoldierFly++;
                lSoldierFlyView.Add(soldierFlyView);
                soldierFlyView.gameObject.OnDestroyObservable().Subscribe(_ =>
                {
                    lSoldierFlyView.Remove(soldierFlyView);
                    numbersSoldierFly--;
                    if (CanWalk)
                    {
                        speed = _Speed;
                        animator.SetTrigger("Move");
                        
                    }
                }).DisposeWith(gameObject);
            }
        }).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<HealthLaneView>(CollisionEventType.Enter, healthView =>
        {
            if (__id == 100)//Nếu là Pig, cộng tiền thưởng sau khi đi đến đích.
            {
                // The bonus is 10 plus _Money for each counted zombie; _Money 5 and 4 zombies give
                // 30, added to both the session bonus and the saved money.
                ZombieGetterandSetter.MoneyBonus += 10 + _Money * ZombieExtentionSingleton.Instance.NumbersZombie;
                ZombieSaveGame.Instance.Money += 10 + _Money * ZombieExtentionSingleton.Instance.NumbersZombie;
                if (ZombieSaveGame.InstancePrizes.PrizesTrueFriend >= 0)
                ZombieSaveGame.InstancePrizes.PrizesTrueFriend += 1;
                AudioController.Play("Bodoibonus");
                AudioController.Play("Coin");
                Destroy(gameObject);
            }
            else
            {
                speed = 0;
                // atBase keeps CanWalk false from here on, so later soldier deaths, skill ends or
                // stop timers never restart walking.
                atBase = true;
                // Sends 1 to the lane each second until this object is destroyed, which ends the
                // interval through DisposeWith.
                Observable.Interval(TimeSpan.FromSeconds(1)).Subscribe(_ =>
                {
                    healthView.ExecutecmdUpdateToPlayer(1);
                    if (HUDTextHealth)
                    {
                        animator.SetTrigger("Attack");
                        GameObject healthText = NGUITools.AddChild(HUDRoot.go, HUDTextHealth);
                        healthText.GetComponent<HUDText>().Add("- 1 ♥", Color.white, 0f);
                        healthText.AddComponent<UIFollowTarget>().target = transform.transform;
                    }
                }).DisposeWith(gameObject);
            }
        }).DisposeWith(gameObject);
        //Nếu zoombie va chạm với dannn thì giết chết
        this.BindViewTrigger2DWith<BulletView>(CollisionEventType.Enter, bulletView =>
        {
            // The bullet takes 1, and the model records a red hit, which matches no prize branch
            // in HealthChanged. Each hit also raises PrizesBulletsHaveEyes while it is
            // non-negative.
            bulletView.ExecuteApplyDamage(1);
            Enemy.EnemyIntention = EnemyIntention.CollisionRedBullet;
            if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >= 0)
            ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes += 1;
        }
        ).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<PurpleBulletView>(CollisionEventType.Enter, bulletView =>
        {
            bulletView.ExecuteApplyDamage(1);
            Enemy.EnemyIntention = EnemyIntention.CollisionPurpleBullet;
            if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >= 0)
            ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes += 1;
        }
        ).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<RPGBulletView>(CollisionEventType.Enter, bulletView =>
        {
            // An RPG bullet only records the green source; no damage is sent to it here.
            Enemy.EnemyIntention = EnemyIntention.CollisionGreenBullet;
        }
        ).DisposeWith(gameObject);
    }
}
