/*
 * A state named Hit whose private wrappers pass the GoMove or GoAttack transition to the inherited
 * Transition method.
 */
using UnityEngine;
using Invert.StateMachine;

public class Hit : State
{
    public virtual StateTransition GoMove { get; set; }

    public virtual StateTransition GoAttack { get; set; }

    public override string Name { get { return "Hit"; } }

    private void GoMoveTransition()
    {
        Transition(this.GoMove);
    }

    private void GoAttackTransition()
    {
        Transition(this.GoAttack);
    }
}
