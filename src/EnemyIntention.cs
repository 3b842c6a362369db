/// <summary>
/// The last kind of bullet that hit an enemy.
/// </summary>
public enum EnemyIntention
{
    None,
    CollisionRedBullet,
    CollisionPurpleBullet,
    CollisionGreenBullet,
}
