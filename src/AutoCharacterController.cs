using UnityEngine;

/// <summary>
/// Auto character: Fire fires its gun, the other commands store the state the gun reports
/// (firing, reloading) and the aim rotation for the views.
/// </summary>
public class AutoCharacterController : AutoCharacterControllerBase
{
    public override void Fire(AutoCharacterViewModel autoCharacter)
    {
        base.Fire(autoCharacter);
        if (autoCharacter.Gun != null) autoCharacter.Gun.Fire.Execute(null);
    }

    public override void cmdRotation(AutoCharacterViewModel autoCharacter, float arg)
    {
        base.cmdRotation(autoCharacter, arg);
        autoCharacter.Rotation = arg;
    }

    public override void cmdReload(AutoCharacterViewModel autoCharacter, bool arg)
    {
        base.cmdReload(autoCharacter, arg);
        autoCharacter.ReloadState = arg;
    }

    public override void cmdFireRate(AutoCharacterViewModel autoCharacter, bool arg)
    {
        base.cmdFireRate(autoCharacter, arg);
        autoCharacter.FireRateState = arg;
    }
}
