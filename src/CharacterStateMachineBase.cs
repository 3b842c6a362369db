/*
 * Sets up a two-state machine over a view-model property, with the states ControlGun and Stop and
 * one named trigger leading into each. The getters create each trigger and state on first access
 * and then keep it, so Compose and outside callers share one instance per name. Compose links each
 * state to this machine, builds that state's single outgoing transition, registers it under the
 * matching trigger and adds the state to the list. StartState is Stop.
 */
using System.Collections.Generic;
using Invert.StateMachine;

public class CharacterStateMachineBase : StateMachine
{
    
    public CharacterStateMachineBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// These backing fields stay null until the matching getter first runs, and nothing else in
    /// this class assigns them.
    /// </summary>
    private StateMachineTrigger _ControlGunTransition;
    private StateMachineTrigger _StopTransition;
    private ControlGun _ControlGun;
    private Stop _Stop;
    
    public virtual StateMachineTrigger ControlGunTransition
    {
        get
        {
            if (_ControlGunTransition == null)
            {
                _ControlGunTransition = new StateMachineTrigger(this, "ControlGunTransition");
            }
            return _ControlGunTransition;
        }
    }
    
    public virtual StateMachineTrigger StopTransition
    {
        get
        {
            if (_StopTransition == null)
            {
                _StopTransition = new StateMachineTrigger(this, "StopTransition");
            }
            return _StopTransition;
        }
    }
    
    /// <summary>
    /// Returns Stop through its getter, so reading StartState before Compose creates the same
    /// instance that Compose wires later.
    /// </summary>
    public override Invert.StateMachine.State StartState
    {
        get
        {
            return Stop;
        }
    }
    
    public virtual ControlGun ControlGun
    {
        get
        {
            if (_ControlGun == null)
            {
                _ControlGun = new ControlGun();
            }
            return _ControlGun;
        }
    }

    public virtual Stop Stop
    {
        get
        {
            if (_Stop == null)
            {
                _Stop = new Stop();
            }
            return _Stop;
        }
    }

    public override void Compose(List<Invert.StateMachine.State> states)
    {
        // The base composition runs before any state is added here. Each state gets StateMachine
        // set to this before its transition and trigger are registered.
        base.Compose(states);
        ControlGun.StateMachine = this;
        ControlGun.StopTransition = new StateTransition("StopTransition", ControlGun, Stop);
        ControlGun.AddTrigger(StopTransition, ControlGun.StopTransition);
        states.Add(ControlGun);
        Stop.StateMachine = this;
        Stop.ControlGunTransition = new StateTransition("ControlGunTransition", Stop, ControlGun);
        Stop.AddTrigger(ControlGunTransition, Stop.ControlGunTransition);
        states.Add(Stop);
    }
}
