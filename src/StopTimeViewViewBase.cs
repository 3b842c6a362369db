/*
 * Gets its view model from RequestViewModel with the container's StopTimeController; Bind adds no
 * bindings beyond base.
 */
using UnityEngine;
using UFrame;

public class StopTimeViewViewBase: StopTimeViewBase  {
	
	/// <summary>
	/// Requests a new StopTimeViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
	
}
