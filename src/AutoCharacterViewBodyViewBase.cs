using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class AutoCharacterViewBodyViewBase : AutoCharacterViewBase
{
    [UFRequireInstanceMethod("RotationChanged")]
    [UFToggleGroup("Rotation")]
    [HideInInspector]
	public bool _BindRotation = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
    }

    /// <summary>
    /// Called when the value of Rotation changes
    /// </summary>
    public virtual void RotationChanged(float value) { }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindRotation)
        {
            this.BindProperty(AutoCharacter._RotationProperty, RotationChanged);
        }
    }
}
