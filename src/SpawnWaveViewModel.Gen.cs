/*
 * Describes one spawn wave: the zombie name, a minimum and maximum interval, a start delay, a
 * creation flag, an id, a wave type and the collection of enemies it holds. Its commands create
 * enemies and pause or resume creation.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class SpawnWaveViewModelBase : ViewModel
	{
		public P<string> _ZombieNameProperty;
		public P<float> _IntervalMinProperty;
		public P<float> _IntervalMaxProperty;
		public P<float> _StartDelayProperty;
		public P<bool> _ShouldCreateEnemyProperty;
		public P<int> __idProperty;
		public P<SpawnWaveEnumType> _eSpawnWaveTypeProperty;
		public ModelCollection<EnemyViewModel> _EnemyProperty;
		protected CommandWithSender<SpawnWaveViewModel> _CreateEnemy;
		protected CommandWithSender<SpawnWaveViewModel> _PauseCreateEnemy;
		protected CommandWithSender<SpawnWaveViewModel> _ResumeCreateEnemy;
	
		public SpawnWaveViewModelBase(SpawnWaveControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public SpawnWaveViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_ZombieNameProperty = new P<string>(this, "ZombieName");
			// IntervalMin and IntervalMax are stored independently, and nothing here keeps the
			// minimum at or below the maximum.
			_IntervalMinProperty = new P<float>(this, "IntervalMin");
			_IntervalMaxProperty = new P<float>(this, "IntervalMax");
			_StartDelayProperty = new P<float>(this, "StartDelay");
			_ShouldCreateEnemyProperty = new P<bool>(this, "ShouldCreateEnemy");
			__idProperty = new P<int>(this, "_id");
			_eSpawnWaveTypeProperty = new P<SpawnWaveEnumType>(this, "eSpawnWaveType");
			_EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
			// EnemyCollectionChanged is attached as soon as the collection exists and does nothing
			// here; a subclass overrides it to react to changes.
			_EnemyProperty.CollectionChanged += EnemyCollectionChanged;
		}
		protected virtual void EnemyCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
		{}
}
