/*
 * Ties an abstract view to the SoldierFlyBulletViewModel type, sets nothing on initialization, and
 * exposes the model's cmdCreateExpolosion command as a parameterless method.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


[DiagramInfo("ZombieRising")]
public abstract class SoldierFlyBulletViewBase : ViewBase
{
	public override Type ViewModelType
	{
		get
		{
			return typeof(SoldierFlyBulletViewModel);
		}
	}
	
	public SoldierFlyBulletViewModel SoldierFlyBullet
	{
		get
		{
			return ((SoldierFlyBulletViewModel)(ViewModelObject));
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SoldierFlyBulletController>(null, false));
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}
	
	/// <summary>
	/// Throws NullReferenceException if called before a view model is bound, since the command is
	/// read from the model.
	/// </summary>
	public virtual void ExecutecmdCreateExpolosion()
	{
		this.ExecuteCommand(SoldierFlyBullet.cmdCreateExpolosion);
	}
}
