/*
 * A state named ControlGun with one transition, StopTransition, fired through the inherited
 * Transition method.
 */
using UnityEngine;
using Invert.StateMachine;

public class ControlGun : State
{
    public virtual StateTransition StopTransition { get; set; }

    public override string Name { get { return "ControlGun"; } }

    private void StopTransitionTransition()
    {
        Transition(this.StopTransition);
    }
}
