/*
 * Holds cooldown-based skill state: one CooldownTime float, a float-argument UpdateCooldown
 * command and a parameterless Command; SkillsViewModel wraps these fields.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class SkillsViewModelBase : ViewModel
	{
		public P<float> _CooldownTimeProperty;
		protected CommandWithSenderAndArgument<SkillsViewModel, float> _UpdateCooldown;
		protected CommandWithSender<SkillsViewModel> _Command;
	
		public SkillsViewModelBase(SkillsControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public SkillsViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_CooldownTimeProperty = new P<float>(this, "CooldownTime");

}
}
