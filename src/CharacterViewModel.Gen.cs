/*
 * Holds a character's two state machines and its intention inputs, and turns the inputs into four
 * boolean transition triggers. Bind creates every property. Each Reset method then links one bool
 * to its Compute method and to the properties yielded by its Get...Dependents method. Finally,
 * each bool becomes the computer of one transition: ShouldControl and ShouldStop drive
 * CharacterStateMachine, and ShouldRotation and ShouldRecalcultor drive
 * CharacterStateMachineRotation. The first pair depends on ControlIntention and the second on
 * RotationIntention.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

[DiagramInfo("ZombieRising")]
	public class CharacterViewModelBase : ViewModel
	{
		/// <summary>
		/// Each of these holds the current computed link of one Should property, so a later Reset
		/// can dispose it before making a new one.
		/// </summary>
		IDisposable _ShouldControlDisposable;
		IDisposable _ShouldStopDisposable;
		IDisposable _ShouldRotationDisposable;
		IDisposable _ShouldRecalcultorDisposable;
		public CharacterStateMachine _CharacterStateMachineProperty;
		public P<ControlItention> _ControlIntentionProperty;
		public CharacterStateMachineRotation _CharacterStateRotationProperty;
		public P<RotationIntention> _RotationIntentionProperty;
		public P<GunViewModel> _GunProperty;
		public P<bool> _ShouldControlProperty;
		public P<bool> _ShouldStopProperty;
		public P<bool> _ShouldRotationProperty;
		public P<bool> _ShouldRecalcultorProperty;
		protected CommandWithSender<CharacterViewModel> _Fire;
		protected CommandWithSender<CharacterViewModel> _Reload;
	
		public CharacterViewModelBase(CharacterControllerBase controller, bool initialize = true) : base(controller, initialize) {}
		public CharacterViewModelBase() : base() {}
		
		public override void Bind()
		{
			base.Bind();
				_CharacterStateMachineProperty = new CharacterStateMachine(this, "CharacterStateMachine");
			_ControlIntentionProperty = new P<ControlItention>(this, "ControlIntention");
			_CharacterStateRotationProperty = new CharacterStateMachineRotation(this, "CharacterStateRotation");
			_RotationIntentionProperty = new P<RotationIntention>(this, "RotationIntention");
			_GunProperty = new P<GunViewModel>(this, "Gun");
			_ShouldControlProperty = new P<bool>(this, "ShouldControl");
			_ShouldStopProperty = new P<bool>(this, "ShouldStop");
			_ShouldRotationProperty = new P<bool>(this, "ShouldRotation");
			_ShouldRecalcultorProperty = new P<bool>(this, "ShouldRecalcultor");

			// These calls must follow the property creation above, because each one dereferences
			// its Should property and yields an intention property as a dependent, and both would
			// still be null earlier.
			ResetShouldControl();
			ResetShouldStop();
			ResetShouldRotation();
			ResetShouldRecalcultor();

			_CharacterStateMachineProperty.ControlGunTransition.AddComputer(_ShouldControlProperty);
			_CharacterStateMachineProperty.StopTransition.AddComputer(_ShouldStopProperty);
			_CharacterStateRotationProperty.GoRotaion.AddComputer(_ShouldRotationProperty);
			_CharacterStateRotationProperty.GoRecalculator.AddComputer(_ShouldRecalcultorProperty);
}

		// Should Control properties
		public virtual void ResetShouldControl()
		{
			// The check is null only on the first call, from Bind; on later calls the previous
			// link is disposed before it is replaced, so repeated resets do not leave old links
			// alive.
			if(_ShouldControlDisposable != null)
			{
				_ShouldControlDisposable.Dispose();
			}
			// ToArray reads the dependents once, at reset time, so an override of
			// GetShouldControlDependents only takes effect on the next ResetShouldControl call;
			// DisposeWith(this) also ties the new link to this view model.
			_ShouldControlDisposable = _ShouldControlProperty.ToComputed(ComputeShouldControl, GetShouldControlDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeShouldControl()
		{
			// default(bool) is false, so ShouldControl stays false unless a subclass overrides
			// this method; the same holds for the other three Compute methods.
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetShouldControlDependents()
		{
			// Only ControlIntention is yielded; an override can yield more properties whose
			// changes should trigger a recomputation.
			yield return _ControlIntentionProperty;
		}

		// Should Stop properties
		public virtual void ResetShouldStop()
		{
			if(_ShouldStopDisposable != null)
			{
				_ShouldStopDisposable.Dispose();
			}
			_ShouldStopDisposable = _ShouldStopProperty.ToComputed(ComputeShouldStop, GetShouldStopDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeShouldStop()
		{
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetShouldStopDependents()
		{
			// ShouldStop uses the same single input as ShouldControl, so one ControlIntention
			// change triggers a recomputation of both.
			yield return _ControlIntentionProperty;
		}

		// Should Rotation properties
		public virtual void ResetShouldRotation()
		{
			if(_ShouldRotationDisposable != null)
			{
				_ShouldRotationDisposable.Dispose();
			}
			_ShouldRotationDisposable = _ShouldRotationProperty.ToComputed(ComputeShouldRotation, GetShouldRotationDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeShouldRotation()
		{
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetShouldRotationDependents()
		{
			// Both rotation triggers depend on RotationIntention alone.
			yield return _RotationIntentionProperty;
		}

		// Should Recalcultor properties
		public virtual void ResetShouldRecalcultor()
		{
			if(_ShouldRecalcultorDisposable != null)
			{
				_ShouldRecalcultorDisposable.Dispose();
			}
			_ShouldRecalcultorDisposable = _ShouldRecalcultorProperty.ToComputed(ComputeShouldRecalcultor, GetShouldRecalcultorDependents().ToArray()).DisposeWith(this);
		}
		public virtual bool ComputeShouldRecalcultor()
		{
			return default(bool);
		}
		public virtual IEnumerable<IObservableProperty> GetShouldRecalcultorDependents()
		{
			yield return _RotationIntentionProperty;
		}
	}
