/*
 * Holds one TimeDuration float and a parameterless Command slot; the float is bound in Bind after
 * the base bindings.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class StopTimeViewModelBase : ViewModel
	{
		public P<float> _TimeDurationProperty;
		protected CommandWithSender<StopTimeViewModel> _Command;
	
		public StopTimeViewModelBase(StopTimeControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public StopTimeViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_TimeDurationProperty = new P<float>(this, "TimeDuration");

}
}
