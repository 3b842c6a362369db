/*
 * Requests its view model via the container's RocketController; Bind adds nothing to the base.
 */
using UnityEngine;
using UniRx;
using System.Timers;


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
