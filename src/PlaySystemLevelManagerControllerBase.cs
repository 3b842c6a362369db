/*
 * Casts the model passed to Initialize and hands it to an empty hook. The four command handlers
 * are also empty until a subclass overrides them.
 */
using UnityEngine;

/// <summary>
/// Generated controller base of the level flow; PlaySystemLevelManagerController overrides
/// StartLevel.
/// </summary>
public abstract class PlaySystemLevelManagerControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        // There is no base.Initialize call here. A model of another type throws
        // InvalidCastException.
        this.InitializePlaySystemLevelManager(((PlaySystemLevelManagerViewModel)(viewModel)));
    }

    public virtual void InitializePlaySystemLevelManager(PlaySystemLevelManagerViewModel playSystemLevelManager) { }
    public virtual void StartLevel(PlaySystemLevelManagerViewModel playSystemLevelManager) { }
    public virtual void NotPassLevel(PlaySystemLevelManagerViewModel playSystemLevelManager) { }
    public virtual void PassLevel(PlaySystemLevelManagerViewModel playSystemLevelManager) { }
    public virtual void Command(PlaySystemLevelManagerViewModel playSystemLevelManager) { }
}
