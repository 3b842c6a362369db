/*
 * A bare subclass whose constructor passes the view model and property name upward.
 */
using UnityEngine;
using DG.Tweening;

public class TeamInfoStateMachine : TeamInfoStateMachineBase {

    public TeamInfoStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
