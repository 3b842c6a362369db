using UnityEngine;
using UniRx;
using Invert.IOC;
using System.Timers;
using Invert.Common;


/// <summary>
/// Skills view for bombs; it resolves the same skills controller as the rocket skills view.
/// </summary>
public class SkillsViewBombViewBase : SkillsViewBase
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
