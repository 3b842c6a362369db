/*
 * Serves as the base for damage skills such as BombViewModelBase and RocketViewModelBase, holding
 * Damage and Range floats plus slots for UpdateDamage, UpdateAOE and a parameterless Command.
 */
using UnityEngine;
using System;

[DiagramInfo("ZombieRising")]
	public class DamageSkillsViewModelBase : ViewModel
	{
		public P<float> _DamageProperty;
		public P<float> _RangeProperty;
		protected CommandWithSenderAndArgument<DamageSkillsViewModel, float> _UpdateDamage;
		protected CommandWithSenderAndArgument<DamageSkillsViewModel, float> _UpdateAOE;
		protected CommandWithSender<DamageSkillsViewModel> _Command;
	
		public DamageSkillsViewModelBase(DamageSkillsControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public DamageSkillsViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_DamageProperty = new P<float>(this, "Damage");
			_RangeProperty = new P<float>(this, "Range");

}
}
