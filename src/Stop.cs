/*
 * A state named Stop with one transition, ControlGunTransition; its wrapper name appends
 * Transition once more.
 */
using UnityEngine;
using Invert.StateMachine;

public class Stop : State
{
    public virtual StateTransition ControlGunTransition { get; set; }

    public override string Name { get { return "Stop"; } }

    private void ControlGunTransitionTransition()
    {
        Transition(this.ControlGunTransition);
    }
}
