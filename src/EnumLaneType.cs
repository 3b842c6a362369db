/// <summary>
/// The lane chosen on the troop screen; bought soldiers queue on it. Saved as its int value.
/// </summary>
public enum EnumLaneType
{
    One,
    Two,
    Three
}
