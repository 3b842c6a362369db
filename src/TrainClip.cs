/*
 * A state named TrainClip, one of five Train states where each holds a transition named for every
 * other: here GoDamage, GoSpecial, GoReload and GoFirerate.
 */
using UnityEngine;
using Invert.StateMachine;

public class TrainClip : State
{
    public virtual StateTransition GoDamage { get; set; }

    public virtual StateTransition GoSpecial { get; set; }

    public virtual StateTransition GoReload { get; set; }

    public virtual StateTransition GoFirerate { get; set; }

    /// <summary>
    /// Fixed literal equal to the class name, not derived from the type.
    /// </summary>
    public override string Name { get { return "TrainClip"; } }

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

    private void GoFirerateTransition()
    {
        Transition(this.GoFirerate);
    }
}
