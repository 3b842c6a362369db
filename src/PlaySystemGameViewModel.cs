/*
 * Typed game-system model. Spawn reads and writes the base's _SpawnProperty and links the wave
 * back to this model. WireCommands points BackToMenu and RestartScene at the
 * PlaySystemGameControllerBase passed in, so executing them runs that controller's scene loads.
 */
using UnityEngine;

/// <summary>
/// Game system view model; setting Spawn makes this the wave's ParentPlaySystemGame.
/// </summary>
public class PlaySystemGameViewModel : PlaySystemGameViewModelBase
{
    public PlaySystemGameViewModel(PlaySystemGameControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PlaySystemGameViewModel() {}

    public virtual SpawnWaveViewModel Spawn
    {
        get { return _SpawnProperty.Value; }
        set
        {
            // Setting null stores null and leaves the old wave's ParentPlaySystemGame still
            // pointing here.
            _SpawnProperty.Value = value;
            if (value != null) value.ParentPlaySystemGame = this;
        }
    }

    /// <summary>
    /// These setters write protected fields declared in PlaySystemGameViewModelBase.
    /// </summary>
    public virtual CommandWithSender<PlaySystemGameViewModel> BackToMenu { get { return _BackToMenu; } set { _BackToMenu = value; } }
    public virtual CommandWithSender<PlaySystemGameViewModel> RestartScene { get { return _RestartScene; } set { _RestartScene = value; } }

    protected override void WireCommands(Controller controller)
    {
        var typedController = controller as PlaySystemGameControllerBase;
        BackToMenu = new CommandWithSender<PlaySystemGameViewModel>(this, typedController.BackToMenu);
        RestartScene = new CommandWithSender<PlaySystemGameViewModel>(this, typedController.RestartScene);
    }
}
