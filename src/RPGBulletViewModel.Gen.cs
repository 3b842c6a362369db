/*
 * Holds RPG projectile state with float Velocity and Damage; it derives directly from ViewModel
 * rather than from the damageable base, and its Velocity is a float where BulletViewModelBase uses
 * an int.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class RPGBulletViewModelBase : ViewModel
	{
		public P<float> _VelocityProperty;
		public P<float> _DamageProperty;
		protected CommandWithSenderAndArgument<RPGBulletViewModel, float> _UpdateDamage;
	
		public RPGBulletViewModelBase(RPGBulletControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public RPGBulletViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_VelocityProperty = new P<float>(this, "Velocity");
			_DamageProperty = new P<float>(this, "Damage");

}
}
