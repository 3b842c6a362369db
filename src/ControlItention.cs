/// <summary>
/// What the character means to do each frame: control its gun or stop.
/// </summary>
public enum ControlItention
{
    Control,
    Stop,
}
