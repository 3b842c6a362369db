using UnityEngine;

/// <summary>
/// Generated controller base of the freeze-time skill.
/// </summary>
public abstract class StopTimeControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeStopTime(((StopTimeViewModel)(viewModel)));
    }

    public virtual void InitializeStopTime(StopTimeViewModel stopTime) { }
    public virtual void Command(StopTimeViewModel stopTime) { }
}
