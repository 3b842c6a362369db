using UnityEngine;

/// <summary>
/// Generated controller base of the game system; PlaySystemGameController overrides the handlers.
/// </summary>
public abstract class PlaySystemGameControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializePlaySystemGame(((PlaySystemGameViewModel)(viewModel)));
    }

    public virtual void InitializePlaySystemGame(PlaySystemGameViewModel playSystemGame) { }
    public virtual void BackToMenu(PlaySystemGameViewModel playSystemGame) { }
    public virtual void RestartScene(PlaySystemGameViewModel playSystemGame) { }
}
