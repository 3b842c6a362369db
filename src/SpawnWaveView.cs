/*
 * Creates enemy views for a spawn wave when the ShouldCreateEnemy flag turns true, placing each
 * new enemy at a random point from PositionCreate. It keeps the singleton's NumbersZombie count in
 * step with the enemies it creates, adding one on creation and removing one when each enemy's
 * GameObject is destroyed. For Sky waves the chosen spawn index also selects one of three lane
 * lists on the singleton, and the enemy stays in that list until its GameObject is destroyed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UniRx;

public class SpawnWaveView : SpawnWaveViewViewBase
{
    #region properties    
    /// <summary>
    /// Spawn points for new enemies; in Sky waves indexes 0, 1 and 2 map to lanes one, two and
    /// three, and any further points get no lane.
    /// </summary>
    public Vector3[] PositionCreate;

    /// <summary>
    /// Working references to the singleton's lane lists; each lane case re-reads its list from the
    /// singleton before changing it and then writes it back.
    /// </summary>
    List<EnemyView> lEnemyViewLaneOne = new List<EnemyView>();
    List<EnemyView> lEnemyViewLaneTwo = new List<EnemyView>();
    List<EnemyView> lEnemyViewLaneThree = new List<EnemyView>();
    #endregion

    #region event handlers
    public override void ShouldCreateEnemyChanged(bool value)
    {
        base.ShouldCreateEnemyChanged(value);

        // Only a change to true creates an enemy; a change to false is handled by the base alone.
        if (value)
        {
            ExecuteCreateEnemy();
        }
    }
    #endregion

    #region methods
    public override ViewBase CreateEnemyView(EnemyViewModel item)
    {
        // Counted before instantiation, and the destroy subscription below decrements it, so the
        // count follows enemies created here.
        ZombieExtentionSingleton.Instance.NumbersZombie++;
        System.Random random = new System.Random();

        ViewBase _enemy = InstantiateView(_ZombieName, item);

        _enemy.gameObject.OnDestroyObservable()
            .Subscribe(_ =>
            {
                ZombieExtentionSingleton.Instance.NumbersZombie--;
            })
            .DisposeWith(_enemy.gameObject);

        // Made a root object, so the position set below is in world space.
        _enemy.transform.parent = null;

        // The upper bound is exclusive, so three points give 0, 1 or 2; an empty array gives 0,
        // and the lookup below then throws.
        int positionIndex = random.Next(0, PositionCreate.Length);


        _enemy.transform.position = PositionCreate[positionIndex];


        // Lane tracking applies only to Sky waves; other wave types just get a position.
        if (SpawnWave.eSpawnWaveType == SpawnWaveEnumType.Sky)
        {
            switch (positionIndex)
            {
                case 0:
                    {
                        lEnemyViewLaneOne = ZombieExtentionSingleton.Instance.LEnemyViewLaneOne;
                        lEnemyViewLaneOne.Add(_enemy.GetView<EnemyView>());
                        ZombieExtentionSingleton.Instance.LEnemyViewLaneOne = lEnemyViewLaneOne;

                        // On destroy the view is looked up again on the same GameObject and
                        // removed, so the lane holds only enemies still alive.
                        _enemy.gameObject.OnDestroyObservable()
                            .Subscribe(_ =>
                            {
                                lEnemyViewLaneOne = ZombieExtentionSingleton.Instance.LEnemyViewLaneOne;
                                lEnemyViewLaneOne.Remove(_enemy.GetView<EnemyView>());
                                ZombieExtentionSingleton.Instance.LEnemyViewLaneOne = lEnemyViewLaneOne;
                            });
                        break;
                    }
                case 1:
                    {
                        lEnemyViewLaneTwo = ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo;
                        lEnemyViewLaneTwo.Add(_enemy.GetView<EnemyView>());
                        ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo = lEnemyViewLaneTwo;

                        _enemy.gameObject.OnDestroyObservable()
                            .Subscribe(_ =>
                            {
                                lEnemyViewLaneTwo = ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo;
                                lEnemyViewLaneTwo.Remove(_enemy.GetView<EnemyView>());
                                ZombieExtentionSingleton.Instance.LEnemyViewLaneTwo = lEnemyViewLaneTwo;
                            });
                        break;
                    }
                case 2:
                    {
                        lEnemyViewLaneThree = ZombieExtentionSingleton.Instance.LEnemyViewLaneThree;
                        lEnemyViewLaneThree.Add(_enemy.GetView<EnemyView>());
                        ZombieExtentionSingleton.Instance.LEnemyViewLaneThree = lEnemyViewLaneThree;

                        _enemy.gameObject.OnDestroyObservable()
                            .Subscribe(_ =>
                            {
                                lEnemyViewLaneThree = ZombieExtentionSingleton.Instance.LEnemyViewLaneThree;
                                lEnemyViewLaneThree.Remove(_enemy.GetView<EnemyView>());
                                ZombieExtentionSingleton.Instance.LEnemyViewLaneThree = lEnemyViewLaneThree;
                            });
                        break;
                    }
            }
        }
        // Data is initialized only after position and lane registration, using the view's own view
        // model.
        _enemy.InitializeData(_enemy.ViewModelObject);
        return _enemy;

    }

    public override void EnemyAdded(ViewBase item)
    {
        base.EnemyAdded(item);
    }

    public override void EnemyRemoved(ViewBase item)
    {
        base.EnemyRemoved(item);
    }
    #endregion
}
