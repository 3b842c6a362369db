/// <summary>
/// The boss in a scene: a target for rockets, the RPG and the time freeze.
/// </summary>
public class BossView : BossViewViewBase
{
}
