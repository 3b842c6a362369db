/*
 * Requests a player view model via the container's PlayerController. While _BindHealth is set,
 * Health changes are forwarded to the empty HealthChanged hook for subclasses.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class PlayerViewViewBase : PlayerViewBase
{
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlayerController>(null, false));
	}
	
	public virtual void HealthChanged(float value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		if ((this._BindHealth == true)){
			this.BindProperty<float>(Player._HealthProperty, this.HealthChanged, true);;
		}
	}
}
