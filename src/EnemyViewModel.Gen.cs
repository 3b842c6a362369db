/*
 * Extends the damageable model with an enemy's speed, cooldown, skill, money and attack flags, two
 * state machines and three computed booleans. Bind creates every property and links each computed
 * boolean, through its Reset method, to its Compute method with EnemyIntention as the dependent.
 * It then registers the booleans as computers of the red, purple and green bullet transitions of
 * EnemyStateMachineCollisionBullets. The Should attack flags are plain properties that get no
 * computation in this class.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

[DiagramInfo("ZombieRising")]
	public class EnemyViewModelBase : DamageadbleViewModel
	{
		/// <summary>
		/// These hold the current computed links of the three collision booleans, so each Reset can
		/// dispose the old link before replacing it.
		/// </summary>
		IDisposable _EnemyComputedPropertyCollisionRedBulletDisposable;
		IDisposable _EnemyComputedPropertyCollisionPurpleBulletDisposable;
		IDisposable _EnemyComputedPropertyGreenBulletDisposable;
		public P<float> _SpeedProperty;
		public EnemyStateMachine _StateEnemyProperty;
		public P<int> __idProperty;
		public P<float> _CooldownProperty;
		public P<bool> _SkillProperty;
		public P<EnemySkillViewModel> _EnemySkillProperty;
		public P<bool> _SkillStateProperty;
		public P<int> _MoneyProperty;
		public P<EnemyIntention> _EnemyIntentionProperty;
		/// <summary>
		/// This second state machine is driven by the three collision booleans registered at the
		/// end of Bind.
		/// </summary>
		public EnemyStateMachineCollisionBullets _EnemyStateCollisionBulletsProperty;
		public P<float> _StopTimeProperty;
		public P<bool> _ShouldAttackProperty;
		public P<bool> _ShouldAttackMeleeProperty;
		public P<bool> _ShouldAttackTowerProperty;
		public P<int> _MoneyForBuySoldierProperty;
		public P<bool> _ShouldAttackSoldierFlyProperty;
		public P<bool> _EnemyComputedPropertyCollisionRedBulletProperty;
		public P<bool> _EnemyComputedPropertyCollisionPurpleBulletProperty;
		public P<bool> _EnemyComputedPropertyGreenBulletProperty;
		/// <summary>
		/// There are eleven command slots in all, five of which take a float or int argument; none
		/// is assigned in this class.
		/// </summary>
		protected CommandWithSenderAndArgument<EnemyViewModel, float> _HealthUp;
		protected CommandWithSenderAndArgument<EnemyViewModel, float> _Stop;
		protected CommandWithSender<EnemyViewModel> _ActiveSkill;
		protected CommandWithSender<EnemyViewModel> _cmdUpdateEnemy;
		protected CommandWithSenderAndArgument<EnemyViewModel, float> _SpeedChange;
		protected CommandWithSenderAndArgument<EnemyViewModel, float> _HealthChange;
		protected CommandWithSenderAndArgument<EnemyViewModel, int> _MoneyChange;
		protected CommandWithSender<EnemyViewModel> _cmdAttack;
		protected CommandWithSender<EnemyViewModel> _cmdAttackSoldierMelee;
		protected CommandWithSender<EnemyViewModel> _cmdAttackTower;
		protected CommandWithSender<EnemyViewModel> _cmdAttackSoldierFly;
	
		public EnemyViewModelBase(EnemyControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public EnemyViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
				_SpeedProperty = new P<float>(this, "Speed");
			_StateEnemyProperty = new EnemyStateMachine(this, "StateEnemy");
			__idProperty = new P<int>(this, "_id");
			_CooldownProperty = new P<float>(this, "Cooldown");
			_SkillProperty = new P<bool>(this, "Skill");
			_EnemySkillProperty = new P<EnemySkillViewModel>(this, "EnemySkill");
			_SkillStateProperty = new P<bool>(this, "SkillState");
			_MoneyProperty = new P<int>(this, "Money");
			_EnemyIntentionProperty = new P<EnemyIntention>(this, "EnemyIntention");
			_EnemyStateCollisionBulletsProperty = new EnemyStateMachineCollisionBullets(this, "EnemyStateCollisionBullets");
			_StopTimeProperty = new P<float>(this, "StopTime");
			_ShouldAttackProperty = new P<bool>(this, "ShouldAttack");
			_ShouldAttackMeleeProperty = new P<bool>(this, "ShouldAttackMelee");
			_ShouldAttackTowerProperty = new P<bool>(this, "ShouldAttackTower");
			_MoneyForBuySoldierProperty = new P<int>(this, "MoneyForBuySoldier");
			_ShouldAttackSoldierFlyProperty = new P<bool>(this, "ShouldAttackSoldierFly");

			// These three properties are created after the others but before their Reset calls,
			// because each Reset dereferences its property and lists EnemyIntention, created
			// above, as its dependent.
			_EnemyComputedPropertyCollisionRedBulletProperty = new P<bool>(this, "EnemyComputedPropertyCollisionRedBullet");
			_EnemyComputedPropertyCollisionPurpleBulletProperty = new P<bool>(this, "EnemyComputedPropertyCollisionPurpleBullet");
			_EnemyComputedPropertyGreenBulletProperty = new P<bool>(this, "EnemyComputedPropertyGreenBullet");

			ResetEnemyComputedPropertyCollisionRedBullet();
			ResetEnemyComputedPropertyCollisionPurpleBullet();
			ResetEnemyComputedPropertyGreenBullet();
			
			// Registration needs both the state machine and the linked booleans, so it must stay
			// after their creation and their resets.
			_EnemyStateCollisionBulletsProperty.WithRedBullet.AddComputer(_EnemyComputedPropertyCollisionRedBulletProperty);
			_EnemyStateCollisionBulletsProperty.WithPurpleBullet.AddComputer(_EnemyComputedPropertyCollisionPurpleBulletProperty);
			_EnemyStateCollisionBulletsProperty.WithGreenBullet.AddComputer(_EnemyComputedPropertyGreenBulletProperty);
		}

		public virtual void ResetEnemyComputedPropertyCollisionRedBullet()
		{
			// The check is null only on the first call, from Bind; later calls dispose the
			// previous link before replacing it, so repeated calls do not leave old links
			// undisposed.
			if(_EnemyComputedPropertyCollisionRedBulletDisposable != null)
			{
				_EnemyComputedPropertyCollisionRedBulletDisposable.Dispose();
			}
			// ToArray reads the dependents once, so overriding
			// GetEnemyComputedPropertyCollisionRedBulletDependents changes what triggers a
			// recomputation only after the next Reset call; DisposeWith(this) ties the link to
			// this view model.
			_EnemyComputedPropertyCollisionRedBulletDisposable = _EnemyComputedPropertyCollisionRedBulletProperty.ToComputed(ComputeEnemyComputedPropertyCollisionRedBullet, GetEnemyComputedPropertyCollisionRedBulletDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeEnemyComputedPropertyCollisionRedBullet()
		{
			// This returns false until it is overridden, so the red bullet transition's computer
			// stays false by default.
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetEnemyComputedPropertyCollisionRedBulletDependents()
		{
			// All three collision booleans have EnemyIntention as their single dependent, so one
			// change to it triggers a recomputation of each.
			yield return _EnemyIntentionProperty;
		}
		public virtual void ResetEnemyComputedPropertyCollisionPurpleBullet()
		{
			if(_EnemyComputedPropertyCollisionPurpleBulletDisposable != null)
			{
				_EnemyComputedPropertyCollisionPurpleBulletDisposable.Dispose();
			}
			_EnemyComputedPropertyCollisionPurpleBulletDisposable = _EnemyComputedPropertyCollisionPurpleBulletProperty.ToComputed(ComputeEnemyComputedPropertyCollisionPurpleBullet, GetEnemyComputedPropertyCollisionPurpleBulletDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeEnemyComputedPropertyCollisionPurpleBullet()
		{
			// Like the red case, this is false unless overridden.
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetEnemyComputedPropertyCollisionPurpleBulletDependents()
		{
			yield return _EnemyIntentionProperty;
		}
		public virtual void ResetEnemyComputedPropertyGreenBullet()
		{
			if(_EnemyComputedPropertyGreenBulletDisposable != null)
			{
				_EnemyComputedPropertyGreenBulletDisposable.Dispose();
			}
			_EnemyComputedPropertyGreenBulletDisposable = _EnemyComputedPropertyGreenBulletProperty.ToComputed(ComputeEnemyComputedPropertyGreenBullet, GetEnemyComputedPropertyGreenBulletDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeEnemyComputedPropertyGreenBullet()
		{
			// Overriding this method gives the green transition a real condition; the base version
			// returns false.
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetEnemyComputedPropertyGreenBulletDependents()
		{
			yield return _EnemyIntentionProperty;
		}
	}
