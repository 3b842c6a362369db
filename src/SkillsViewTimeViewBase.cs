/*
 * Gets its view model from RequestViewModel with the container's SkillsController; Bind adds no
 * bindings beyond base.
 */
using UnityEngine;
using UFrame;

public class SkillsViewTimeViewBase: SkillsViewBase  {
	
	/// <summary>
	/// Requests a new SkillsViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
	
}
