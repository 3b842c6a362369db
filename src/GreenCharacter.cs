/*
 * A state named GreenCharacter with two transitions, GoRed and GoPurple, each fired by a private
 * wrapper through the inherited Transition method.
 */
using UnityEngine;
using Invert.StateMachine;

public class GreenCharacter : State
{
    public virtual StateTransition GoRed { get; set; }

    public virtual StateTransition GoPurple { get; set; }

    public override string Name { get { return "GreenCharacter"; } }

    private void GoRedTransition()
    {
        Transition(this.GoRed);
    }

    private void GoPurpleTransition()
    {
        Transition(this.GoPurple);
    }
}
