/*
 * Defines only a constructor, which forwards the view model and property name to the base.
 */
using UnityEngine;
using DG.Tweening;

public class EnemyStateMachineCollisionBullets : EnemyStateMachineCollisionBulletsBase {

    public EnemyStateMachineCollisionBullets(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
