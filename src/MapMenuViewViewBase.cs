using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class MapMenuViewViewBase : MapMenuViewBase
{
    [UFToggleGroup("cmdChangeMoney")]
    [HideInInspector]
	public bool _BindcmdChangeMoney = true;
    [UFToggleGroup("cmdChangeDiamonds")]
    [HideInInspector]
	public bool _BindcmdChangeDiamonds = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdChangeMoneyExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdChangeDiamondsExecuted()
    {
    }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindcmdChangeMoney)
            BindCommandExecuted(MapMenu.cmdChangeMoney, cmdChangeMoneyExecuted);

        if (_BindcmdChangeDiamonds)
            BindCommandExecuted(MapMenu.cmdChangeDiamonds, cmdChangeDiamondsExecuted);
    }
}
