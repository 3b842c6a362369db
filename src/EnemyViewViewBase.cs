/*
 * Connects an enemy view model to overridable hooks. Bind subscribes each enabled property to its
 * matching Changed method, and subscribes the Stop command to StopExecuted. State changes are
 * split by type into OnMove, OnHit and OnAttack, so subclasses can react to each state without
 * testing types themselves. Each binding can be switched off through its _Bind flag.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class EnemyViewViewBase : EnemyViewBase
{
	/// <summary>
	/// Every flag defaults to true, so each binding is active unless a subclass or serialized data
	/// clears it.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("StateEnemy")]
	[UFRequireInstanceMethod("StateEnemyChanged")]
	public bool _BindStateEnemy = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("SkillState")]
	[UFRequireInstanceMethod("SkillStateChanged")]
	public bool _BindSkillState = true;
	
	/// <summary>
	/// Unlike the other flags, this one controls a command binding, so it names no required method.
	/// Clearing it stops StopExecuted from being called.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Stop")]
	public bool _BindStop = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("StopTime")]
	[UFRequireInstanceMethod("StopTimeChanged")]
	public bool _BindStopTime = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ShouldAttack")]
	[UFRequireInstanceMethod("ShouldAttackChanged")]
	public bool _BindShouldAttack = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ShouldAttackMelee")]
	[UFRequireInstanceMethod("ShouldAttackMeleeChanged")]
	public bool _BindShouldAttackMelee = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ShouldAttackTower")]
	[UFRequireInstanceMethod("ShouldAttackTowerChanged")]
	public bool _BindShouldAttackTower = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ShouldAttackSoldierFly")]
	[UFRequireInstanceMethod("ShouldAttackSoldierFlyChanged")]
	public bool _BindShouldAttackSoldierFly = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<EnemyController>(null, false));
	}
	
	public virtual void HealthChanged(float value)
	{
	}
	
	/// <summary>
	/// Each type test runs independently. A state that matches none of Move, Hit or Attack calls no
	/// hook.
	/// </summary>
	public virtual void StateEnemyChanged(Invert.StateMachine.State value)
	{
		if(value is Move)
		{
			OnMove();
		};
		if(value is Hit)
		{
			OnHit();
		};
		if(value is Attack)
		{
			OnAttack();
		};
	}
	
	public virtual void OnMove()
	{
	}
	
	public virtual void OnHit()
	{
	}
	
	public virtual void OnAttack()
	{
	}
	
	public virtual void SkillStateChanged(bool value)
	{
	}
	
	/// <summary>
	/// Called when the view model's Stop command runs, once Bind has subscribed it.
	/// </summary>
	public virtual void StopExecuted()
	{
	}
	
	public virtual void StopTimeChanged(float value)
	{
	}
	
	public virtual void ShouldAttackChanged(bool value)
	{
	}
	
	public virtual void ShouldAttackMeleeChanged(bool value)
	{
	}
	
	public virtual void ShouldAttackTowerChanged(bool value)
	{
	}
	
	public virtual void ShouldAttackSoldierFlyChanged(bool value)
	{
	}
	
	/// <summary>
	/// Bindings are made in a fixed order after the base binding. Each flag gates only its own
	/// binding, so the flags can be toggled independently.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
		if ((this._BindHealth == true)){
			this.BindProperty<float>(Enemy._HealthProperty, this.HealthChanged, true);;
		}
		if ((this._BindStateEnemy == true)){
			this.BindProperty<Invert.StateMachine.State>(Enemy._StateEnemyProperty, this.StateEnemyChanged, true);;
		}
		if ((this._BindSkillState == true)){
			this.BindProperty<bool>(Enemy._SkillStateProperty, this.SkillStateChanged, true);;
		}
		if ((this._BindStop == true)){
			// Binds to command execution rather than to a property value.
			this.BindCommandExecuted(Enemy.Stop, this.StopExecuted);;
		}
		if ((this._BindStopTime == true)){
			this.BindProperty<float>(Enemy._StopTimeProperty, this.StopTimeChanged, true);;
		}
		if ((this._BindShouldAttack == true)){
			this.BindProperty<bool>(Enemy._ShouldAttackProperty, this.ShouldAttackChanged, true);;
		}
		if ((this._BindShouldAttackMelee == true)){
			this.BindProperty<bool>(Enemy._ShouldAttackMeleeProperty, this.ShouldAttackMeleeChanged, true);;
		}
		if ((this._BindShouldAttackTower == true)){
			this.BindProperty<bool>(Enemy._ShouldAttackTowerProperty, this.ShouldAttackTowerChanged, true);;
		}
		if ((this._BindShouldAttackSoldierFly == true)){
			this.BindProperty<bool>(Enemy._ShouldAttackSoldierFlyProperty, this.ShouldAttackSoldierFlyChanged, true);;
		}
	}
}
