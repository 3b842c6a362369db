/*
 * A state named TrainFirerate whose four transitions point by name at the other Train states:
 * GoDamage, GoSpecial, GoReload and GoClip.
 */
using UnityEngine;
using Invert.StateMachine;

public class TrainFirerate : State
{
    public virtual StateTransition GoDamage { get; set; }

    public virtual StateTransition GoSpecial { get; set; }

    public virtual StateTransition GoReload { get; set; }

    public virtual StateTransition GoClip { get; set; }

    public override string Name { get { return "TrainFirerate"; } }

    /// <summary>
    /// Each wrapper reads its property only when called, so a transition assigned later is the one
    /// used.
    /// </summary>
    private void GoDamageTransition()
    {
        Transition(this.GoDamage);
    }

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
}
