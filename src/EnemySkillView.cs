/*
 * Applies an enemy healing skill. The skill state switches the polygon detector collider on or
 * off. The binding reacts to each EnemyView entering this view's 2D trigger by calling
 * ExecuteHealthUp with the skill's _Value, spawning HealthPrefab at that enemy and playing a sound
 * clip.
 */
using DG.Tweening;
using UnityEngine;
using UniRx;
using UniRx.Triggers;

public class EnemySkillView : EnemySkillViewViewBase
{
    public PolygonCollider2D DetectorCollider;
    public GameObject HealthPrefab;

    public override void SkillStateChanged(bool value)
    {
        if (value == true)
        {
            DetectorCollider.enabled = true;
        }
        else
        {
            DetectorCollider.enabled = false;
        }
        base.SkillStateChanged(value);
    }
    public override void Bind()
    {
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
        {
            var enemy = enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>();
            enemy.ExecuteHealthUp(_Value);
            Instantiate(HealthPrefab, enemy.gameObject.transform.position, Quaternion.identity);
            AudioController.Play("z3");
        });
        base.Bind();
    }
}
