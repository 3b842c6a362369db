/*
 * Gives the health lane view model its starting Health from the serialized field, and lets the
 * view run the model's update and dead commands.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


[DiagramInfo("ZombieRising")]
public abstract class HealthLaneViewBase : ViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _Health;
	
	public override Type ViewModelType
	{
		get
		{
			return typeof(HealthLaneViewModel);
		}
	}
	
	public HealthLaneViewModel HealthLane
	{
		get
		{
			return ((HealthLaneViewModel)(ViewModelObject));
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<HealthLaneController>(null, false));
	}
	
	/// <summary>
	/// Health is the only property copied.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var casted = (HealthLaneViewModel)viewModel;
		casted.Health = this._Health;
	}
	
	/// <summary>
	/// Passes the float straight through as the command argument.
	/// </summary>
	public virtual void ExecutecmdUpdateToPlayer(float arg)
	{
		this.ExecuteCommand(HealthLane.cmdUpdateToPlayer, arg);
	}
	
	/// <summary>
	/// Takes no argument, unlike the update command.
	/// </summary>
	public virtual void ExecutecmdDead()
	{
		this.ExecuteCommand(HealthLane.cmdDead);
	}
}
