using UnityEngine;

/// <summary>
/// Character controller (the game's own, not UnityEngine.CharacterController): Fire and Reload
/// go to the character's gun.
/// </summary>
public class CharacterController : CharacterControllerBase
{
    public override void Fire(CharacterViewModel character)
    {
        base.Fire(character);
        if (character.Gun != null) character.Gun.Fire.Execute(null);
    }

    public override void Reload(CharacterViewModel character)
    {
        base.Reload(character);
        if (character.Gun != null) character.Gun.Reload.Execute(null);
    }
}
