/*
 * A state named TrainDamage with four transitions, GoSpecial, GoReload, GoClip and GoFirerate, one
 * for each other Train state, each fired by a private wrapper.
 */
using UnityEngine;
using Invert.StateMachine;

public class TrainDamage : State
{
    public virtual StateTransition GoSpecial { get; set; }

    public virtual StateTransition GoReload { get; set; }

    public virtual StateTransition GoClip { get; set; }

    public virtual StateTransition GoFirerate { get; set; }

    public override string Name { get { return "TrainDamage"; } }

    /// <summary>
    /// Wrappers pass the property's current value to the inherited Transition method; nothing in
    /// this class sets it.
    /// </summary>
    private void GoSpecialTransition()
    {
        Transition(this.GoSpecial);
    }

    private void GoReloadTransition()
    {
        Transition(this.GoReload);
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
