/*
 * Adds an integer Velocity property to the damageable view model, along with two command slots,
 * UpdateHealth and UpdateDamage, each taking a float argument.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class BulletViewModelBase : DamageadbleViewModel
	{
		public P<int> _VelocityProperty;
		protected CommandWithSenderAndArgument<BulletViewModel, float> _UpdateHealth;
		protected CommandWithSenderAndArgument<BulletViewModel, float> _UpdateDamage;
	
		public BulletViewModelBase(BulletControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public BulletViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_VelocityProperty = new P<int>(this, "Velocity");

}
}
