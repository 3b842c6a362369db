/*
 * Holds main menu state: a nested TutorialViewModel property, a GoToPlayScene command taking a
 * string argument, and a parameterless Test command.
 */
using UnityEngine;

[DiagramInfo("ZombieRising")]
	public class MainMenuViewModelBase : ViewModel
	{
		public P<TutorialViewModel> _TutorialProperty;
		protected CommandWithSenderAndArgument<MainMenuViewModel, string> _GoToPlayScene;
		protected CommandWithSender<MainMenuViewModel> _Test;
	
		public MainMenuViewModelBase(MainMenuControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public MainMenuViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
			_TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");

}
}
