/*
 * Requests a character view model via the container's CharacterController; Bind adds nothing
 * beyond the base.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class CharacterViewHUDViewBase : CharacterViewBase
{
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>(null, false));
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
