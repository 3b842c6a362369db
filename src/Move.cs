/*
 * A state named Move that leaves through GoHit or GoAttack, each sent by a private wrapper to the
 * inherited Transition method.
 */
using UnityEngine;
using Invert.StateMachine;

public class Move : State
{
    public virtual StateTransition GoHit { get; set; }

    public virtual StateTransition GoAttack { get; set; }

    public override string Name { get { return "Move"; } }

    private void GoHitTransition()
    {
        Transition(this.GoHit);
    }

    private void GoAttackTransition()
    {
        Transition(this.GoAttack);
    }
}
