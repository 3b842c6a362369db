/*
 * Binds a gun view model to empty overridable hooks: ammo, clip size, reload timer, and the
 * reload, fire and prefab flags. Each binding is gated by its _Bind flag and is made after the
 * base binding. Subclasses override the Changed methods to drive visuals; without an override, a
 * change is received and ignored.
 */
using UnityEngine;
using UniRx;
using System.Timers;


public class GunPlayerViewViewBase : GunViewBase
{
	/// <summary>
	/// Each flag is paired with the hook its attribute names. Setting a flag false leaves that
	/// property unobserved by this view.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	public bool _BindBulletsRemaining = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ClipSize")]
	[UFRequireInstanceMethod("ClipSizeChanged")]
	public bool _BindClipSize = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("TimeReloadRemaining")]
	[UFRequireInstanceMethod("TimeReloadRemainingChanged")]
	public bool _BindTimeReloadRemaining = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	public bool _BindFireState = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	public bool _BindInstantiatePrefab = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>(null, false));
	}
	
	/// <summary>
	/// Receives the new count of remaining bullets. It is empty here, so overrides need not call
	/// it.
	/// </summary>
	public virtual void BulletsRemainingChanged(int value)
	{
	}
	
	public virtual void ClipSizeChanged(int value)
	{
	}
	
	public virtual void TimeReloadRemainingChanged(float value)
	{
	}
	
	public virtual void ReloadStateChanged(bool value)
	{
	}
	
	public virtual void FireStateChanged(bool value)
	{
	}
	
	public virtual void InstantiatePrefabChanged(bool value)
	{
	}
	
	/// <summary>
	/// Bindings follow the order of the flags above, and none of them depends on another.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
		if ((this._BindBulletsRemaining == true)){
			this.BindProperty<int>(Gun._BulletsRemainingProperty, this.BulletsRemainingChanged, true);;
		}
		if ((this._BindClipSize == true)){
			this.BindProperty<int>(Gun._ClipSizeProperty, this.ClipSizeChanged, true);;
		}
		if ((this._BindTimeReloadRemaining == true)){
			this.BindProperty<float>(Gun._TimeReloadRemainingProperty, this.TimeReloadRemainingChanged, true);;
		}
		if ((this._BindReloadState == true)){
			this.BindProperty<bool>(Gun._ReloadStateProperty, this.ReloadStateChanged, true);;
		}
		if ((this._BindFireState == true)){
			this.BindProperty<bool>(Gun._FireStateProperty, this.FireStateChanged, true);;
		}
		if ((this._BindInstantiatePrefab == true)){
			this.BindProperty<bool>(Gun._InstantiatePrefabProperty, this.InstantiatePrefabChanged, true);;
		}
	}
}
