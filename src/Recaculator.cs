using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Recalculating state whose only outgoing link leads back to Rotation.
/// </summary>
public class Recaculator : State
{
    public virtual StateTransition GoRotaion { get; set; }

    public override string Name { get { return "Recaculator"; } }
}
