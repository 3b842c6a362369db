/*
 * Requests its view model via the container's BulletController and, while _BindHealth is set,
 * routes Health changes to the empty HealthChanged hook.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class BulletViewViewBase : BulletViewBase
{
	/// <summary>
	/// Clearing this flag makes Bind skip the Health binding.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BulletController>(null, false));
	}
	
	public virtual void HealthChanged(float value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		if ((this._BindHealth == true)){
			this.BindProperty<float>(Bullet._HealthProperty, this.HealthChanged, true);;
		}
	}
}
