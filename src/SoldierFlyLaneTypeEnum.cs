/// <summary>
/// The lane a flying soldier flies down.
/// </summary>
public enum SoldierFlyLaneTypeEnum
{
    One,
    Two,
    Three
}
