/*
 * A state named PurpleCharacter with GoRed and GoGreen transitions; like RedCharacter and
 * GreenCharacter, it names one transition for each other colour.
 */
using UnityEngine;
using Invert.StateMachine;

public class PurpleCharacter : State
{
    public virtual StateTransition GoRed { get; set; }

    public virtual StateTransition GoGreen { get; set; }

    public override string Name { get { return "PurpleCharacter"; } }

    private void GoRedTransition()
    {
        Transition(this.GoRed);
    }

    private void GoGreenTransition()
    {
        Transition(this.GoGreen);
    }
}
