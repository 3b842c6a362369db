/*
 * Extends its base unchanged, and the constructor forwards the view model and property name.
 */
using UnityEngine;
public class CharacterStateMachine : CharacterStateMachineBase {

    public CharacterStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
