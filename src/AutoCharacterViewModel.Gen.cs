/*
 * Declares the observable state of an automatically controlled character: a fire rate and a
 * rotation, reload and fire-rate flags, a target position and the gun it holds, along with four
 * command slots.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class AutoCharacterViewModelBase : ViewModel
	{
		public P<bool> _FireRateStateProperty;
		public P<GunViewModel> _GunProperty;
		public P<Vector2> _TargetPositionProperty;
		public P<bool> _ReloadStateProperty;
		public P<float> _FireRateProperty;
		public P<float> _RotationProperty;
		/// <summary>
		/// None of the command fields is assigned in this class; they stay null until other code
		/// sets them.
		/// </summary>
		protected CommandWithSender<AutoCharacterViewModel> _Fire;
		protected CommandWithSenderAndArgument<AutoCharacterViewModel, float> _cmdRotation;
		protected CommandWithSenderAndArgument<AutoCharacterViewModel, bool> _cmdReload;
		protected CommandWithSenderAndArgument<AutoCharacterViewModel, bool> _cmdFireRate;
	
		public AutoCharacterViewModelBase(AutoCharacterControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public AutoCharacterViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			// base.Bind runs first, then each field gets a P created with this view model as owner
			// and a name string equal to the field name without its underscore and Property
			// suffix; the fields are only assigned here.
			_FireRateStateProperty = new P<bool>(this, "FireRateState");
			_GunProperty = new P<GunViewModel>(this, "Gun");
			_TargetPositionProperty = new P<Vector2>(this, "TargetPosition");
			_ReloadStateProperty = new P<bool>(this, "ReloadState");
			_FireRateProperty = new P<float>(this, "FireRate");
			_RotationProperty = new P<float>(this, "Rotation");

}
}
