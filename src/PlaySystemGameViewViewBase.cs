/*
 * Gets its view model from RequestViewModel with the container's PlaySystemGameController; Bind
 * adds no bindings beyond the base class.
 */
using UnityEngine;
using UFrame;

public class PlaySystemGameViewViewBase: PlaySystemGameViewBase  {
	
	/// <summary>
	/// Requests a new PlaySystemGameViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
	
}
