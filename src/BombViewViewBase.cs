/*
 * Requests its view model via the container's BombController; Bind adds nothing to the base.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class BombViewViewBase : BombViewBase
{
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BombController>(null, false));
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
