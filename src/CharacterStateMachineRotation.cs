/*
 * Adds nothing to its base, and the constructor just forwards both arguments.
 */
using UnityEngine;

public class CharacterStateMachineRotation : CharacterStateMachineRotationBase {
    public CharacterStateMachineRotation(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
