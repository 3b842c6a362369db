/// <summary>
/// Kind of spawn wave; sky waves put their enemies in the lane lists.
/// </summary>
public enum SpawnWaveEnumType
{
    Sky,
}
