using UnityEngine;

/// <summary>
/// Green RPG rocket: flies right at Velocity, deals its Damage to the first zombie or boss it
/// enters and is gone (or after 5 s).
/// </summary>
public class RPGBulletView : RPGBulletViewViewBase
{
    private bool exploded;

    public override void Start()
    {
        base.Start();
        Destroy(gameObject, 5f);
    }

    public override void Update()
    {
        base.Update();
        transform.Translate(Vector3.right * RPGBullet.Velocity * Time.deltaTime);
    }

    public override void Bind()
    {
        base.Bind();
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView => Hit(enemyView)).DisposeWith(gameObject);
        this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, bossView => Hit(bossView)).DisposeWith(gameObject);
    }

    private void Hit(DamageadbleViewBase target)
    {
        if (exploded) return;
        exploded = true;
        target.ExecuteApplyDamage(RPGBullet.Damage);
        Destroy(gameObject);
    }
}
