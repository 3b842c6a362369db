using UnityEngine;

/// <summary>
/// Generated controller base of the character; CharacterController overrides the handlers.
/// </summary>
public abstract class CharacterControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeCharacter(((CharacterViewModel)(viewModel)));
    }

    public virtual void InitializeCharacter(CharacterViewModel character) { }
    public virtual void Fire(CharacterViewModel character) { }
    public virtual void Reload(CharacterViewModel character) { }
}
