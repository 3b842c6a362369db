/*
 * Inherits all behavior from its base and hands both constructor arguments directly upward.
 */
using UnityEngine;
using DG.Tweening;

public class EnemyStateMachine : EnemyStateMachineBase {

    public EnemyStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
