/*
 * Ties an abstract view to the SoldierFlyBulletExpolosionViewModel type and requests that model
 * through the matching controller. The view has no serialized properties, so InitializeViewModel
 * leaves the new model untouched.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


[DiagramInfo("ZombieRising")]
public abstract class SoldierFlyBulletExpolosionViewBase : ViewBase
{
	public override Type ViewModelType
	{
		get
		{
			return typeof(SoldierFlyBulletExpolosionViewModel);
		}
	}
	
	/// <summary>
	/// Casts ViewModelObject, returning null when no model is bound.
	/// </summary>
	public SoldierFlyBulletExpolosionViewModel SoldierFlyBulletExpolosion
	{
		get
		{
			return ((SoldierFlyBulletExpolosionViewModel)(ViewModelObject));
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SoldierFlyBulletExpolosionController>(null, false));
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}
}
