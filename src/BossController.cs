/// <summary>
/// The boss is only a target: damage comes from DamageadbleController, the rest stays empty.
/// </summary>
public class BossController : BossControllerBase
{
}
