/*
 * A state named TrainReload holding GoDamage, GoSpecial, GoClip and GoFirerate, one transition per
 * other Train state, with none named for itself.
 */
using UnityEngine;
using Invert.StateMachine;

public class TrainReload : State
{
    public virtual StateTransition GoDamage { get; set; }

    public virtual StateTransition GoSpecial { get; set; }

    public virtual StateTransition GoClip { get; set; }

    public virtual StateTransition GoFirerate { get; set; }

    public override string Name { get { return "TrainReload"; } }

    /// <summary>
    /// Each wrapper hands its stored transition to the inherited Transition method unchanged.
    /// </summary>
    private void GoDamageTransition()
    {
        Transition(this.GoDamage);
    }

    private void GoSpecialTransition()
    {
        Transition(this.GoSpecial);
    }

    private void GoClipTransition()
    {
        Transition(this.GoClip);
    }

    private void GoFirerateTransition()
    {
        Transition(this.GoFirerate);
    }
}
