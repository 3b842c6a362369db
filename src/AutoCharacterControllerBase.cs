/*
 * Casts the view model handed to Initialize to an auto character and passes it to
 * InitializeAutoCharacter; every other virtual handler here is empty, so all behaviour comes from
 * overrides such as those in AutoCharacterController.
 */
using UnityEngine;

/// <summary>
/// Generated controller base of the auto character; AutoCharacterController overrides the handlers.
/// </summary>
public abstract class AutoCharacterControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        // A model of any other type makes this cast throw InvalidCastException; base.Initialize is
        // not called.
        this.InitializeAutoCharacter(((AutoCharacterViewModel)(viewModel)));
    }

    public virtual void InitializeAutoCharacter(AutoCharacterViewModel autoCharacter) { }
    public virtual void Fire(AutoCharacterViewModel autoCharacter) { }
    public virtual void cmdRotation(AutoCharacterViewModel autoCharacter, float arg) { }
    public virtual void cmdReload(AutoCharacterViewModel autoCharacter, bool arg) { }
    public virtual void cmdFireRate(AutoCharacterViewModel autoCharacter, bool arg) { }
}
