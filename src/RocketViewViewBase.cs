using UnityEngine;
using UniRx;
using Invert.IOC;
using System.Timers;
using Invert.Common;


/// <summary>
/// Rocket view with no extra bindings.
/// </summary>
public class RocketViewViewBase : RocketViewBase
{
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<RocketController>(null, false));
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
