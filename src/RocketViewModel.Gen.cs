/*
 * Adds to the damage-skill model an integer NumbersRocket count, a parameterless Double command
 * and its own Command slot.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class RocketViewModelBase : DamageSkillsViewModel
	{
		public P<int> _NumbersRocketProperty;
		protected CommandWithSender<RocketViewModel> _Double;
		protected CommandWithSender<RocketViewModel> _Command;
	
		public RocketViewModelBase(RocketControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public RocketViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_NumbersRocketProperty = new P<int>(this, "NumbersRocket");

}
}
