using UnityEngine;

/// <summary>
/// Red gun bullet: flies right at Velocity, deals its Damage to each zombie it enters and is gone
/// when its health drops below 0 (each zombie takes 1 off it) or after 5 s.
/// </summary>
public class BulletView : BulletViewViewBase
{
    public override void Start()
    {
        base.Start();
        Destroy(gameObject, 5f);
    }

    public override void Update()
    {
        base.Update();
        transform.Translate(Vector3.right * Bullet.Velocity * Time.deltaTime);
    }

    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);
        if (value < 0) Destroy(gameObject);
    }

    public override void Bind()
    {
        base.Bind();
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
        {
            enemyView.ExecuteApplyDamage(Bullet.Damage);
        }).DisposeWith(gameObject);
    }
}
