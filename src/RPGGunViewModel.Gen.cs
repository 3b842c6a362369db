/*
 * Adds to GunViewModel an RPG fire state flag and a collection of RPGBulletViewModel items, whose
 * changes are routed to RPGBulletsCollectionChanged.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class RPGGunViewModelBase : GunViewModel
	{
		public P<bool> _FireStateRPGProperty;
		public ModelCollection<RPGBulletViewModel> _RPGBulletsProperty;
		protected CommandWithSender<RPGGunViewModel> _RPGFire;
	
		public RPGGunViewModelBase(RPGGunControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public RPGGunViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_FireStateRPGProperty = new P<bool>(this, "FireStateRPG");
			_RPGBulletsProperty = new ModelCollection<RPGBulletViewModel>(this, "RPGBullets");
			// The handler is attached right after the collection is created; it is empty here, so
			// a subclass overrides it to react to changes.
			_RPGBulletsProperty.CollectionChanged += RPGBulletsCollectionChanged;
		}
		protected virtual void RPGBulletsCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
		{}
}
