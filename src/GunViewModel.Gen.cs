/*
 * Models a gun's firing and reloading state as observable values: the configured fire rate, clip
 * size and reload time; the bullets and reload time remaining; flags for elapsed timeouts; and
 * fire and reload state flags. Its six command slots fire, reload and update four of those values.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class GunViewModelBase : ViewModel
	{
		/// <summary>
		/// Configured values (FireRate, ClipSize, TimeReload) sit beside runtime counters
		/// (BulletsRemaining, TimeReloadRemaining), and the update commands' argument types match
		/// them: float for rates and times, int for counts.
		/// </summary>
		public P<float> _FireRateProperty;
		public P<int> _ClipSizeProperty;
		public P<float> _TimeReloadProperty;
		public P<bool> _ShouldFireProperty;
		public P<int> _BulletsRemainingProperty;
		public P<float> _TimeReloadRemainingProperty;
		/// <summary>
		/// The two Elapsed flags are stored separately from the numeric remaining values, and this
		/// class does not derive one from the other.
		/// </summary>
		public P<bool> _FireTimeOutElapsedProperty;
		public P<bool> _TimeReloadOutElapsedProperty;
		public P<bool> _ReloadStateProperty;
		public P<bool> _FireStateProperty;
		public P<bool> _InstantiatePrefabProperty;
		protected CommandWithSender<GunViewModel> _Fire;
		protected CommandWithSender<GunViewModel> _Reload;
		protected CommandWithSenderAndArgument<GunViewModel, float> _UpdateFirerate;
		protected CommandWithSenderAndArgument<GunViewModel, int> _UpdateClip;
		protected CommandWithSenderAndArgument<GunViewModel, float> _UpdateTImeReload;
		protected CommandWithSenderAndArgument<GunViewModel, int> _UpdateBulletsRemaining;
	
		public GunViewModelBase(GunControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public GunViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_FireRateProperty = new P<float>(this, "FireRate");
			_ClipSizeProperty = new P<int>(this, "ClipSize");
			_TimeReloadProperty = new P<float>(this, "TimeReload");
			_ShouldFireProperty = new P<bool>(this, "ShouldFire");
			_BulletsRemainingProperty = new P<int>(this, "BulletsRemaining");
			_TimeReloadRemainingProperty = new P<float>(this, "TimeReloadRemaining");
			_FireTimeOutElapsedProperty = new P<bool>(this, "FireTimeOutElapsed");
			_TimeReloadOutElapsedProperty = new P<bool>(this, "TimeReloadOutElapsed");
			_ReloadStateProperty = new P<bool>(this, "ReloadState");
			_FireStateProperty = new P<bool>(this, "FireState");
			_InstantiatePrefabProperty = new P<bool>(this, "InstantiatePrefab");

}
}
