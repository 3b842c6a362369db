/*
 * Trigger zone that freezes each enemy or boss entering it for a time fixed at Start. Bind
 * registers 2D trigger-enter handlers that call ExecuteStop with that time.
 */
using UnityEngine;
using DG.Tweening;

public class StopTimeView : StopTimeViewViewBase
{
    #region fields
    private float _timeStop;
    #endregion

    #region Unity lifecycle
    public override void Start()
    {
        base.Start();
        _timeStop = _TimeDuration;

        // Second tier counts only after the first, so both flags at 1 give _TimeDuration plus
        // 2000, while the second flag alone adds nothing.
        if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 1)
        {
            _timeStop += 1000;

            if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 1)
            {
                _timeStop += 1000;
            }
        }
    }
    #endregion

    #region methods
    public override void Bind()
    {
        base.Bind();
        
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, (enemyView) =>
        {
            // The same view is fetched again through its collider's GameObject before the stop is
            // applied.
            EnemyView enemyData = enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>();
            enemyData.ExecuteStop(_timeStop);
        });
        this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, (bossView) =>
        {
            BossView bossData = bossView.GetComponent<Collider2D>().gameObject.GetView<BossView>();
            bossData.ExecuteStop(_timeStop);
        });
    }
    #endregion
}
