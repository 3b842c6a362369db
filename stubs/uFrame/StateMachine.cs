// Stand-in for the uFrame 1.x state machines (Invert.StateMachine): StateMachine (a P<State>),
// State, StateTransition and StateMachineTrigger with computed P<bool> inputs.
using System;
using System.Collections.Generic;
using UFrame;

namespace Invert.StateMachine
{
    /// <summary>
    /// A view model property whose value is the current state. The states are composed on first
    /// use and the machine starts in StartState; a trigger moves it along the current state's
    /// transition for that trigger.
    /// </summary>
    public class StateMachine : P<State>
    {
        private List<State> _states;

        public StateMachine(ViewModel owner, string propertyName) : base(owner, propertyName) { }

        public virtual State StartState { get { return null; } }

        public List<State> States
        {
            get
            {
                EnsureComposed();
                return _states;
            }
        }

        public override State Value
        {
            get
            {
                EnsureComposed();
                return base.Value;
            }
            set
            {
                EnsureComposed();
                base.Value = value;
            }
        }

        private void EnsureComposed()
        {
            if (_states != null) return;
            _states = new List<State>();
            Compose(_states);
            if (_value == null) _value = StartState;
        }

        /// <summary>Adds the machine's states (with their transitions and triggers) to the list.</summary>
        public virtual void Compose(List<State> states) { }

        /// <summary>Makes the named state current.</summary>
        public void SetState(string stateName)
        {
            foreach (var state in States)
                if (state.Name == stateName)
                {
                    Value = state;
                    return;
                }
        }

        /// <summary>Follows the current state's transition for the trigger, if it has one.</summary>
        public void Trigger(StateMachineTrigger trigger)
        {
            var current = Value;
            StateTransition transition;
            if (current != null && current.Triggers.TryGetValue(trigger, out transition)) Transition(transition);
        }

        /// <summary>Moves to the transition's target if the machine is in its source state.</summary>
        public void Transition(StateTransition transition)
        {
            if (transition == null || transition.To == null) return;
            if (transition.From != null && !ReferenceEquals(Value, transition.From)) return;
            Value = transition.To;
        }
    }

    public abstract class State
    {
        private readonly Dictionary<StateMachineTrigger, StateTransition> _triggers =
            new Dictionary<StateMachineTrigger, StateTransition>();

        public virtual string Name { get { return GetType().Name; } }
        public StateMachine StateMachine { get; set; }
        public Dictionary<StateMachineTrigger, StateTransition> Triggers { get { return _triggers; } }

        public void AddTrigger(StateMachineTrigger trigger, StateTransition transition)
        {
            _triggers[trigger] = transition;
        }

        public void Transition(StateTransition transition)
        {
            if (StateMachine != null) StateMachine.Transition(transition);
        }

        public override string ToString() { return Name; }
    }

    public class StateTransition
    {
        public StateTransition(string name, State from, State to)
        {
            Name = name;
            From = from;
            To = to;
        }

        public string Name { get; private set; }
        public State From { get; private set; }
        public State To { get; private set; }
    }

    /// <summary>A named trigger of a machine; it fires on OnNext(true), so each time one of its
    /// computers is set to true.</summary>
    public class StateMachineTrigger : IObserver<bool>
    {
        private readonly List<IDisposable> _computers = new List<IDisposable>();

        public StateMachineTrigger(StateMachine stateMachine, string name)
        {
            StateMachine = stateMachine;
            Name = name;
        }

        public StateMachine StateMachine { get; private set; }
        public string Name { get; private set; }

        public void AddComputer(P<bool> computer)
        {
            _computers.Add(computer.Subscribe(this));
        }

        public void OnNext(bool value)
        {
            if (value) Trigger();
        }

        public void OnError(Exception error) { throw error; }
        public void OnCompleted() { }

        public void Trigger()
        {
            StateMachine.Trigger(this);
        }
    }
}
