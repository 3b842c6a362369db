/*
 * Gets its view model from RequestViewModel with the container's MainMenuController; Bind adds no
 * bindings beyond base.
 */
using UnityEngine;
using UFrame;

public class MainMenuViewViewBase: MainMenuViewBase  {
	
	/// <summary>
	/// Requests a new MainMenuViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
	
}
