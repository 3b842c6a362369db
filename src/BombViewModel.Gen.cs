/*
 * Extends DamageSkillsViewModel with two float timings, TimeActive and TimeStun, and with command
 * slots for MiniStun and for changing each timing.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class BombViewModelBase : DamageSkillsViewModel
	{
		public P<float> _TimeActiveProperty;
		public P<float> _TimeStunProperty;
		protected CommandWithSender<BombViewModel> _MiniStun;
		protected CommandWithSenderAndArgument<BombViewModel, float> _cmdTimeActive;
		protected CommandWithSenderAndArgument<BombViewModel, float> _cmdTimeStun;
	
		public BombViewModelBase(BombControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public BombViewModelBase() : base() {}
		
		public override void Bind()
		{
			// base.Bind runs first, so the inherited bindings exist before these two properties
			// are created.
			base.Bind();
			_TimeActiveProperty = new P<float>(this, "TimeActive");
			_TimeStunProperty = new P<float>(this, "TimeStun");

}
}
