/*
 * Binds a gun view model for a sniper view. Reload state, fire state, remaining bullets and the
 * prefab flag each reach an empty overridable hook when their _Bind flag is set. Unlike the player
 * gun view, it does not observe clip size or reload time.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class GunSniperViewViewBase : GunViewBase
{
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	public bool _BindFireState = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	public bool _BindBulletsRemaining = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	public bool _BindInstantiatePrefab = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>(null, false));
	}
	
	/// <summary>
	/// Empty hooks; subclasses override them and need not call the base.
	/// </summary>
	public virtual void ReloadStateChanged(bool value)
	{
	}
	
	public virtual void FireStateChanged(bool value)
	{
	}
	
	public virtual void BulletsRemainingChanged(int value)
	{
	}
	
	public virtual void InstantiatePrefabChanged(bool value)
	{
	}
	
	/// <summary>
	/// Subscribes the four gun properties after the base binding. A cleared flag simply leaves that
	/// subscription out.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
		if ((this._BindReloadState == true)){
			this.BindProperty<bool>(Gun._ReloadStateProperty, this.ReloadStateChanged, true);;
		}
		if ((this._BindFireState == true)){
			this.BindProperty<bool>(Gun._FireStateProperty, this.FireStateChanged, true);;
		}
		if ((this._BindBulletsRemaining == true)){
			this.BindProperty<int>(Gun._BulletsRemainingProperty, this.BulletsRemainingChanged, true);;
		}
		if ((this._BindInstantiatePrefab == true)){
			this.BindProperty<bool>(Gun._InstantiatePrefabProperty, this.InstantiatePrefabChanged, true);;
		}
	}
}
