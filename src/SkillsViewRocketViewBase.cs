using UnityEngine;
using UniRx;
using Invert.IOC;
using System.Timers;
using Invert.Common;


/// <summary>
/// Skills view for rockets; it shares the skills controller with the bomb skills view.
/// </summary>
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
