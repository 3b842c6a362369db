/*
 * Ties an abstract view, derived from DamageadbleViewBase, to SoldierRangeBulletViewModel and
 * requests that model through its own controller. Initialization only defers to the base.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


[DiagramInfo("ZombieRising")]
public abstract class SoldierRangeBulletViewBase : DamageadbleViewBase
{
	public override Type ViewModelType
	{
		get
		{
			return typeof(SoldierRangeBulletViewModel);
		}
	}
	
	public SoldierRangeBulletViewModel SoldierRangeBullet
	{
		get
		{
			return ((SoldierRangeBulletViewModel)(ViewModelObject));
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SoldierRangeBulletController>(null, false));
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// Leaves setup of inherited values to the base class, since this type adds none of its
		// own.
		base.InitializeViewModel(viewModel);
	}
}
