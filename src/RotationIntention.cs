/// <summary>
/// What the character's aim means to do each frame: rotate or recalculate.
/// </summary>
public enum RotationIntention
{
    Rotation,
    Recaculator,
}
