using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class PurpleBulletViewViewBase : BulletViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [UFToggleGroup("Health")]
    [HideInInspector]
	public bool _BindHealth = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }

    /// <summary>
    /// Called when the value of Health changes
    /// </summary>
    public virtual void HealthChanged(float value) { }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindHealth)
        {
            this.BindProperty(Bullet._HealthProperty, HealthChanged);
        }
    }
}
