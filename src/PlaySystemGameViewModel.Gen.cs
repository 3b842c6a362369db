using UnityEngine;

/// <summary>
/// The play scene's game system: the spawn wave it owns and the leave and restart commands.
/// </summary>
	public class PlaySystemGameViewModelBase : ViewModel
	{
		public P<SpawnWaveViewModel> _SpawnProperty;
		protected CommandWithSender<PlaySystemGameViewModel> _BackToMenu;
		protected CommandWithSender<PlaySystemGameViewModel> _RestartScene;
	
		public PlaySystemGameViewModelBase(PlaySystemGameControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public PlaySystemGameViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_SpawnProperty = new P<SpawnWaveViewModel>(this, "Spawn");
		}
	}
