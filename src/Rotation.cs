using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Aiming state whose only outgoing link is GoRecalculator.
/// </summary>
public class Rotation : State
{
    public virtual StateTransition GoRecalculator { get; set; }

    public override string Name { get { return "Rotation"; } }
}
