/// <summary>
/// The fighter stat chosen for training on the team screen.
/// </summary>
public enum TrainIntention
{
    Damage,
    Special,
    Reload,
    Clip,
    Firerate,
}
