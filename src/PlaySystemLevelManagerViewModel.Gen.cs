using UnityEngine;

/// <summary>
/// Level flow: the time to survive (ms), the time-up flag, the level number, the bonus money and
/// the start, pass and fail commands.
/// </summary>
	public class PlaySystemLevelManagerViewModelBase : ViewModel
	{
		public P<float> _TimeToPassLevelProperty;
		public P<bool> _TimePassLevelStateProperty;
		public P<int> _LevelProperty;
		public P<int> _BonusMoneyProperty;
		protected CommandWithSender<PlaySystemLevelManagerViewModel> _StartLevel;
		protected CommandWithSender<PlaySystemLevelManagerViewModel> _NotPassLevel;
		protected CommandWithSender<PlaySystemLevelManagerViewModel> _PassLevel;
		protected CommandWithSender<PlaySystemLevelManagerViewModel> _Command;
	
		public PlaySystemLevelManagerViewModelBase(PlaySystemLevelManagerControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public PlaySystemLevelManagerViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_TimeToPassLevelProperty = new P<float>(this, "TimeToPassLevel");
			_TimePassLevelStateProperty = new P<bool>(this, "TimePassLevelState");
			_LevelProperty = new P<int>(this, "Level");
			_BonusMoneyProperty = new P<int>(this, "BonusMoney");
		}
	}
