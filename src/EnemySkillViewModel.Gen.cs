/*
 * Describes an enemy skill as four observable values (AOE, Value, a SkillState flag and Duration)
 * with two parameterless command slots, ActiveSkill and Command.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class EnemySkillViewModelBase : ViewModel
	{
		public P<float> _AOEProperty;
		public P<float> _ValueProperty;
		public P<bool> _SkillStateProperty;
		public P<float> _DurationProperty;
		protected CommandWithSender<EnemySkillViewModel> _ActiveSkill;
		protected CommandWithSender<EnemySkillViewModel> _Command;
	
		public EnemySkillViewModelBase(EnemySkillControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public EnemySkillViewModelBase() : base() {}
		
		public override void Bind()
		{
			// EnemyViewModelBase holds one of these in its EnemySkill property.
			base.Bind();
			_AOEProperty = new P<float>(this, "AOE");
			_ValueProperty = new P<float>(this, "Value");
			_SkillStateProperty = new P<bool>(this, "SkillState");
			_DurationProperty = new P<float>(this, "Duration");

}
}
