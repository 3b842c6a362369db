/*
 * A state named RedCharacter whose private wrappers pass GoPurple or GoGreen to the inherited
 * Transition method, completing the three-colour set.
 */
using UnityEngine;
using Invert.StateMachine;

public class RedCharacter : State
{
    public virtual StateTransition GoPurple { get; set; }

    public virtual StateTransition GoGreen { get; set; }

    public override string Name { get { return "RedCharacter"; } }

    private void GoPurpleTransition()
    {
        Transition(this.GoPurple);
    }

    private void GoGreenTransition()
    {
        Transition(this.GoGreen);
    }
}
