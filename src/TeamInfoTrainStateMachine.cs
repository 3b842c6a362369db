/*
 * Contributes no logic of its own, and its base receives both constructor arguments as given.
 */
using UnityEngine;
using DG.Tweening;

public class TeamInfoTrainStateMachine : TeamInfoTrainStateMachineBase {

    public TeamInfoTrainStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
