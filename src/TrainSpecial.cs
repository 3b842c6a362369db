/*
 * A state named TrainSpecial with transitions GoDamage, GoReload, GoClip and GoFirerate, each held
 * in a virtual auto-property that is null until set from outside.
 */
using UnityEngine;
using Invert.StateMachine;

public class TrainSpecial : State
{
    public virtual StateTransition GoDamage { get; set; }

    public virtual StateTransition GoReload { get; set; }

    public virtual StateTransition GoClip { get; set; }

    public virtual StateTransition GoFirerate { get; set; }

    public override string Name { get { return "TrainSpecial"; } }

    /// <summary>
    /// Wrappers are named after their property plus Transition and forward its current value.
    /// </summary>
    private void GoDamageTransition()
    {
        Transition(this.GoDamage);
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
