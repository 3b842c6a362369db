/// <summary>
/// The kind of soldier a SoldierCreate buy button makes.
/// </summary>
public enum SoldierType
{
    Range,
    Melee,
    Bomb,
    Fly
}
