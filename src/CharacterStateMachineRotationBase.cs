/*
 * Builds a two-state machine attached to a view model property, starting in Rotation. Each trigger
 * and state is created lazily on first access and the same instance is returned afterwards, so
 * Compose and any later caller share one object. Compose ties both states to this machine, gives
 * each a single transition to the other, registers that transition under the matching trigger and
 * adds both states to the list.
 */
using System.Collections.Generic;
using Invert.StateMachine;

/// <summary>
/// Two-state aim machine that starts in Rotation. GoRecalculator leads from Rotation to
/// Recaculator, GoRotaion back.
/// </summary>
public class CharacterStateMachineRotationBase : StateMachine
{
    public CharacterStateMachineRotationBase(ViewModel vm, string propertyName) :
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// Backing fields for the lazy getters below; null until the first read.
    /// </summary>
    private StateMachineTrigger _GoRotaion;
    private StateMachineTrigger _GoRecalculator;
    private Rotation _Rotation;
    private Recaculator _Recaculator;

    public virtual StateMachineTrigger GoRotaion
    {
        get
        {
            if (_GoRotaion == null)
            {
                _GoRotaion = new StateMachineTrigger(this, "GoRotaion");
            }
            return _GoRotaion;
        }
    }

    public virtual StateMachineTrigger GoRecalculator
    {
        get
        {
            if (_GoRecalculator == null)
            {
                _GoRecalculator = new StateMachineTrigger(this, "GoRecalculator");
            }
            return _GoRecalculator;
        }
    }

    public override Invert.StateMachine.State StartState
    {
        get
        {
            // Reading StartState also creates the Rotation state if it does not exist yet.
            return Rotation;
        }
    }

    public virtual Rotation Rotation
    {
        get
        {
            if (_Rotation == null)
            {
                _Rotation = new Rotation();
            }
            return _Rotation;
        }
    }

    public virtual Recaculator Recaculator
    {
        get
        {
            if (_Recaculator == null)
            {
                _Recaculator = new Recaculator();
            }
            return _Recaculator;
        }
    }

    /// <summary>
    /// Runs base.Compose first, then registers GoRecalculator only on Rotation and GoRotaion only
    /// on Recaculator; no transition is registered for either trigger in the other state.
    /// </summary>
    public override void Compose(List<Invert.StateMachine.State> states)
    {
        base.Compose(states);
        // Each state gets its machine reference before its transition is built from it.
        Rotation.StateMachine = this;
        Rotation.GoRecalculator = new StateTransition("GoRecalculator", Rotation, Recaculator);
        Rotation.AddTrigger(GoRecalculator, Rotation.GoRecalculator);
        states.Add(Rotation);
        Recaculator.StateMachine = this;
        Recaculator.GoRotaion = new StateTransition("GoRotaion", Recaculator, Rotation);
        Recaculator.AddTrigger(GoRotaion, Recaculator.GoRotaion);
        states.Add(Recaculator);
    }
}
