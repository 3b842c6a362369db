/// <summary>
/// The fighter chosen on the team screen.
/// </summary>
public enum CharacterIntention
{
    Red,
    Purple,
    Green,
}
