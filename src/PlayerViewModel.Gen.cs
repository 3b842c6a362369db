/*
 * Extends the damageable model for the player, linking it to a PlaySystemLevelManagerViewModel and
 * three HealthLaneViewModel properties, with a NotPassLevel command and an integer-argument health
 * update command.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class PlayerViewModelBase : DamageadbleViewModel
	{
		/// <summary>
		/// This holds a PlaySystemLevelManagerViewModel reference, bound under the name
		/// UpdateHealth.
		/// </summary>
		public P<PlaySystemLevelManagerViewModel> _UpdateHealthProperty;
		public P<HealthLaneViewModel> _hHealthLaneOneProperty;
		public P<HealthLaneViewModel> _hHealthLaneTwoProperty;
		public P<HealthLaneViewModel> _hHealthLaneThreeProperty;
		protected CommandWithSender<PlayerViewModel> _NotPassLevel;
		protected CommandWithSenderAndArgument<PlayerViewModel, int> _cmdUpdateHealth;
	
		public PlayerViewModelBase(PlayerControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public PlayerViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_UpdateHealthProperty = new P<PlaySystemLevelManagerViewModel>(this, "UpdateHealth");
			_hHealthLaneOneProperty = new P<HealthLaneViewModel>(this, "hHealthLaneOne");
			_hHealthLaneTwoProperty = new P<HealthLaneViewModel>(this, "hHealthLaneTwo");
			_hHealthLaneThreeProperty = new P<HealthLaneViewModel>(this, "hHealthLaneThree");

}
}
