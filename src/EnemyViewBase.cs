/*
 * Unity view base for an enemy. Fourteen public fields are copied into an EnemyViewModel obtained
 * through a container-resolved EnemyController; they cover speed, id, cooldown, skill flags,
 * money, intention, stop time and attack flags. The copy runs after base initialization, so
 * inherited damageable values are set first. Execute methods forward health, speed, money, stop,
 * skill, update and attack commands to the model, and the ones taking float and int arguments pass
 * them through unchanged.
 */
using System;
using UnityEngine;

[DiagramInfoAttribute("ZombieRising")]
public abstract class EnemyViewBase : DamageadbleViewBase {
    
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public float _Speed;
    
    /// <summary>
    /// Copied into the model's _id member; the extra underscore matches the prefix every public
    /// field here carries.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int __id;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _Cooldown;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _Skill;
    
    /// <summary>
    /// Holds a reference to another view, not to a model. Only that view's model is handed to the
    /// enemy during initialization.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public ViewBase _EnemySkill;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _SkillState;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _Money;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public EnemyIntention _EnemyIntention;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public float _StopTime;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ShouldAttack;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ShouldAttackMelee;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ShouldAttackTower;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyForBuySoldier;
    
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public bool _ShouldAttackSoldierFly;
    
    protected EnemyViewBase() {
    }
    
    public override System.Type ViewModelType {
        get {
            return typeof(EnemyViewModel);
        }
    }
    
    /// <summary>
    /// Casts the stored model: null stays null, and a model of another type makes the explicit cast
    /// throw.
    /// </summary>
    public EnemyViewModel Enemy {
        get {
            return ((EnemyViewModel)(this.ViewModelObject));
        }
        set {
            this.ViewModelObject = value;
        }
    }
    
    public override ViewModel CreateModel() {
        return this.RequestViewModel(GameManager.Container.Resolve<EnemyController>());
    }
    
    protected override void InitializeViewModel(ViewModel viewModel) {
        base.InitializeViewModel(viewModel);
        EnemyViewModel enemyCasted = ((EnemyViewModel)(viewModel));
        enemyCasted.Speed = _Speed;
        enemyCasted._id = __id;
        enemyCasted.Cooldown = _Cooldown;
        enemyCasted.Skill = _Skill;
        // Reads the skill view's model at this moment. If that view has no model yet, or its model
        // is not an EnemySkillViewModel, EnemySkill becomes null rather than failing.
        enemyCasted.EnemySkill = (_EnemySkill == null) ? null : (_EnemySkill.ViewModelObject as EnemySkillViewModel);
        enemyCasted.SkillState = _SkillState;
        // Money and MoneyForBuySoldier are copied as separate values, and neither is checked
        // against or derived from the other.
        enemyCasted.Money = _Money;
        enemyCasted.EnemyIntention = _EnemyIntention;
        enemyCasted.StopTime = _StopTime;
        // The four attack flags are copied independently, so several can be true at once, e.g.
        // ShouldAttack and ShouldAttackTower both set.
        enemyCasted.ShouldAttack = _ShouldAttack;
        enemyCasted.ShouldAttackMelee = _ShouldAttackMelee;
        enemyCasted.ShouldAttackTower = _ShouldAttackTower;
        enemyCasted.MoneyForBuySoldier = _MoneyForBuySoldier;
        enemyCasted.ShouldAttackSoldierFly = _ShouldAttackSoldierFly;
    }
    
    public virtual void ExecuteHealthUp(float arg) {
        this.ExecuteCommand<float>(this.Enemy.HealthUp, arg);
    }
    
    /// <summary>
    /// Sends the stop command with a float argument; this view does not constrain its range.
    /// </summary>
    public virtual void ExecuteStop(float arg) {
        this.ExecuteCommand<float>(this.Enemy.Stop, arg);
    }
    
    public virtual void ExecuteActiveSkill() {
        this.ExecuteCommand(Enemy.ActiveSkill);
    }
    
    public virtual void ExecutecmdUpdateEnemy() {
        this.ExecuteCommand(Enemy.cmdUpdateEnemy);
    }
    
    public virtual void ExecuteSpeedChange(float arg) {
        this.ExecuteCommand<float>(this.Enemy.SpeedChange, arg);
    }
    
    public virtual void ExecuteHealthChange(float arg) {
        this.ExecuteCommand<float>(this.Enemy.HealthChange, arg);
    }
    
    /// <summary>
    /// Takes an integer argument, unlike the float health and speed changes above.
    /// </summary>
    public virtual void ExecuteMoneyChange(int arg) {
        this.ExecuteCommand<int>(this.Enemy.MoneyChange, arg);
    }
    
    public virtual void ExecutecmdAttack() {
        this.ExecuteCommand(Enemy.cmdAttack);
    }
    
    public virtual void ExecutecmdAttackSoldierMelee() {
        this.ExecuteCommand(Enemy.cmdAttackSoldierMelee);
    }
    
    public virtual void ExecutecmdAttackTower() {
        this.ExecuteCommand(Enemy.cmdAttackTower);
    }
    
    public virtual void ExecutecmdAttackSoldierFly() {
        this.ExecuteCommand(Enemy.cmdAttackSoldierFly);
    }
}
