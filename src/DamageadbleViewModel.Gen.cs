/*
 * Acts as the shared base for models with Health and Damage floats, extended by the bullet, enemy
 * and player bases; its ApplyDamage command takes a float argument.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class DamageadbleViewModelBase : ViewModel
	{
		public P<float> _HealthProperty;
		public P<float> _DamageProperty;
		protected CommandWithSenderAndArgument<DamageadbleViewModel, float> _ApplyDamage;
	
		public DamageadbleViewModelBase(DamageadbleControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public DamageadbleViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_HealthProperty = new P<float>(this, "Health");
			_DamageProperty = new P<float>(this, "Damage");

}
}
