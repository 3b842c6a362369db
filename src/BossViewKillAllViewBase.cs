using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class BossViewKillAllViewBase : BossViewBase
{
    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BossController>());
    }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
    }
}
