/*
 * Requests a skills view model via the container's SkillsController; Bind adds nothing beyond the
 * base.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class SkillsViewRocketViewBase : SkillsViewBase
{
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>(null, false));
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
