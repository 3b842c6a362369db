using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class PrizesViewViewBase : PrizesViewBase
{
    [UFToggleGroup("cmdZomHunter")]
    [HideInInspector]
	public bool _BindcmdZomHunter = true;
    [UFToggleGroup("cmdTrueAssassin")]
    [HideInInspector]
	public bool _BindcmdTrueAssassin = true;
    [UFToggleGroup("cmdWolfHater")]
    [HideInInspector]
	public bool _BindcmdWolfHater = true;
    [UFToggleGroup("cmdBulletsHaveEyes")]
    [HideInInspector]
	public bool _BindcmdBulletsHaveEyes = true;
    [UFToggleGroup("cmdPowerInMyHands")]
    [HideInInspector]
	public bool _BindcmdPowerInMyHands = true;
    [UFToggleGroup("cmdBomberMan")]
    [HideInInspector]
	public bool _BindcmdBomberMan = true;
    [UFToggleGroup("cmdRocky")]
    [HideInInspector]
	public bool _BindcmdRocky = true;
    [UFToggleGroup("cmdTimeKeeper")]
    [HideInInspector]
	public bool _BindcmdTimeKeeper = true;
    [UFToggleGroup("cmdPerfectTeam")]
    [HideInInspector]
	public bool _BindcmdPerfectTeam = true;
    [UFToggleGroup("cmdMoneyCollector")]
    [HideInInspector]
	public bool _BindcmdMoneyCollector = true;
    [UFToggleGroup("cmdDianomdsCollector")]
    [HideInInspector]
	public bool _BindcmdDianomdsCollector = true;
    [UFToggleGroup("cmdTrueFriend")]
    [HideInInspector]
	public bool _BindcmdTrueFriend = true;
    [UFToggleGroup("cmdDestroyer")]
    [HideInInspector]
	public bool _BindcmdDestroyer = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdZomHunterExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdTrueAssassinExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdWolfHaterExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdBulletsHaveEyesExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdPowerInMyHandsExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdBomberManExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdRockyExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdTimeKeeperExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdPerfectTeamExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdMoneyCollectorExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdDianomdsCollectorExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdTrueFriendExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdDestroyerExecuted()
    {
    }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindcmdZomHunter)
            BindCommandExecuted(Prizes.cmdZomHunter, cmdZomHunterExecuted);

        if (_BindcmdTrueAssassin)
            BindCommandExecuted(Prizes.cmdTrueAssassin, cmdTrueAssassinExecuted);

        if (_BindcmdWolfHater)
            BindCommandExecuted(Prizes.cmdWolfHater, cmdWolfHaterExecuted);

        if (_BindcmdBulletsHaveEyes)
            BindCommandExecuted(Prizes.cmdBulletsHaveEyes, cmdBulletsHaveEyesExecuted);

        if (_BindcmdPowerInMyHands)
            BindCommandExecuted(Prizes.cmdPowerInMyHands, cmdPowerInMyHandsExecuted);

        if (_BindcmdBomberMan)
            BindCommandExecuted(Prizes.cmdBomberMan, cmdBomberManExecuted);

        if (_BindcmdRocky)
            BindCommandExecuted(Prizes.cmdRocky, cmdRockyExecuted);

        if (_BindcmdTimeKeeper)
            BindCommandExecuted(Prizes.cmdTimeKeeper, cmdTimeKeeperExecuted);

        if (_BindcmdPerfectTeam)
            BindCommandExecuted(Prizes.cmdPerfectTeam, cmdPerfectTeamExecuted);

        if (_BindcmdMoneyCollector)
            BindCommandExecuted(Prizes.cmdMoneyCollector, cmdMoneyCollectorExecuted);

        if (_BindcmdDianomdsCollector)
            BindCommandExecuted(Prizes.cmdDianomdsCollector, cmdDianomdsCollectorExecuted);

        if (_BindcmdTrueFriend)
            BindCommandExecuted(Prizes.cmdTrueFriend, cmdTrueFriendExecuted);

        if (_BindcmdDestroyer)
            BindCommandExecuted(Prizes.cmdDestroyer, cmdDestroyerExecuted);
    }
}
