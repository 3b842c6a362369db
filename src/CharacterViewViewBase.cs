/*
 * Drives a character view. On Bind it starts two per-frame streams that write a control intention
 * and a rotation intention into the view model. Then, if their flags are set, it forwards changes
 * of the two state-machine properties to hooks chosen by testing the state's type. Subclasses
 * override the Calculate methods to change what is written each frame, and the On hooks to react
 * to states.
 */
using UnityEngine;
using System;
using UniRx;
using System.Timers;


public class CharacterViewViewBase : CharacterViewBase
{
	/// <summary>
	/// These hold the current intention subscriptions so a Reset call can dispose the old one
	/// before subscribing again. Without that, each Reset would stack another per-frame writer.
	/// </summary>
	private IDisposable _ControlIntentionDisposable;
	private IDisposable _RotationIntentionDisposable;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("CharacterStateMachine")]
	[UFRequireInstanceMethod("CharacterStateMachineChanged")]
	public bool _BindCharacterStateMachine = true;
	
	[UnityEngine.HideInInspector]
	[UFToggleGroup("CharacterStateRotation")]
	[UFRequireInstanceMethod("CharacterStateRotationChanged")]
	public bool _BindCharacterStateRotation = true;
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>(null, false));
	}
	
	/// <summary>
	/// Tests the new state by type. Both checks run, and a state that matches neither calls no
	/// hook.
	/// </summary>
	public virtual void CharacterStateMachineChanged(Invert.StateMachine.State value)
	{
		if(value is ControlGun)
		{
			OnControlGun();
		};
		if(value is Stop)
		{
			OnStop();
		};
	}
	
	public virtual void OnControlGun()
	{
	}
	
	public virtual void OnStop()
	{
	}
	
	public virtual void CharacterStateRotationChanged(Invert.StateMachine.State value)
	{
		if(value is Rotation)
		{
			OnRotation();
		};
		if(value is Recaculator)
		{
			OnRecaculator();
		};
	}
	
	public virtual void OnRotation()
	{
	}
	
	public virtual void OnRecaculator()
	{
	}
	
	public virtual void ResetControlIntention()
	{
		if (_ControlIntentionDisposable != null){
			_ControlIntentionDisposable.Dispose();
		}
		_ControlIntentionDisposable = this.GetControlIntentionObservable().Subscribe(Character._ControlIntentionProperty).DisposeWith(this);
	}
	
	protected virtual ControlItention CalculateControlIntention()
	{
		return ControlItention.Control;
	}
	
	protected virtual IObservable<ControlItention> GetControlIntentionObservable()
	{
		// Emits once per Update frame and recomputes the intention each time, so a value is pushed
		// into the view model property every frame.
		return this.UpdateAsObservable().Select((p)=> CalculateControlIntention());
	}
	
	public virtual void ResetRotationIntention()
	{
		if (_RotationIntentionDisposable != null){
			_RotationIntentionDisposable.Dispose();
		}
		_RotationIntentionDisposable = this.GetRotationIntentionObservable().Subscribe(Character._RotationIntentionProperty).DisposeWith(this);
	}
	
	protected virtual RotationIntention CalculateRotationIntention()
	{
		return RotationIntention.Rotation;
	}
	
	protected virtual IObservable<RotationIntention> GetRotationIntentionObservable()
	{
		return this.UpdateAsObservable().Select((p)=> CalculateRotationIntention());
	}
	
	public override void Bind()
	{
		base.Bind();
		// Runs on every Bind. Because each Reset method first disposes any earlier subscription,
		// rebinding keeps a single writer per intention.
		ResetControlIntention();
		ResetRotationIntention();
		if ((this._BindCharacterStateMachine == true)){
			this.BindProperty<Invert.StateMachine.State>(Character._CharacterStateMachineProperty, this.CharacterStateMachineChanged, true);;
		}
		if ((this._BindCharacterStateRotation == true)){
			this.BindProperty<Invert.StateMachine.State>(Character._CharacterStateRotationProperty, this.CharacterStateRotationChanged, true);;
		}
	}
}
