using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class UpgradeViewViewBase : UpgradeViewBase
{
    [UFToggleGroup("cmdUpgrade")]
    [HideInInspector]
	public bool _BindcmdUpgrade = true;
    [UFRequireInstanceMethod("UpgradeStateChanged")]
    [UFToggleGroup("UpgradeState")]
    [HideInInspector]
	public bool _BindUpgradeState = true;
    [UFRequireInstanceMethod("EnableGameObjectChanged")]
    [UFToggleGroup("EnableGameObject")]
    [HideInInspector]
	public bool _BindEnableGameObject = true;
    [UFToggleGroup("cmdCheckUpdate")]
    [HideInInspector]
	public bool _BindcmdCheckUpdate = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdUpgradeExecuted()
    {
    }

    /// <summary>
    /// Called when the State value changes
    /// </summary>
    public virtual void UpgradeStateChanged(State value)
    {
        if (value is PlayStateReward)
        {
            OnPlayStateReward();
        }
        if (value is PlayIncreaseCritChange)
        {
            OnPlayIncreaseCritChange();
        }
        if (value is PlayIncreaseBaseHP)
        {
            OnPlayIncreaseBaseHP();
        }
        if (value is BombAOE)
        {
            OnBombAOE();
        }
        if (value is BombDamage)
        {
            OnBombDamage();
        }
        if (value is BombCooldown)
        {
            OnBombCooldown();
        }
        if (value is BombMiniStun)
        {
            OnBombMiniStun();
        }
        if (value is RocketAOE)
        {
            OnRocketAOE();
        }
        if (value is RocketDamage)
        {
            OnRocketDamage();
        }
        if (value is RocketCooldown)
        {
            OnRocketCooldown();
        }
        if (value is RocketDouble)
        {
            OnRocketDouble();
        }
        if (value is StopTimeFirtDuration)
        {
            OnStopTimeFirtDuration();
        }
        if (value is StopTimeFirtCooldown)
        {
            OnStopTimeFirtCooldown();
        }
        if (value is StopTimeSecondDuration)
        {
            OnStopTimeSecondDuration();
        }
        if (value is StopTimeSecondCooldown)
        {
            OnStopTimeSecondCooldown();
        }
        if (value is PlayMoneyDropAmount)
        {
            OnPlayMoneyDropAmount();
        }
        if (value is Sprint)
        {
            OnSprint();
        }
        if (value is Vanguard)
        {
            OnVanguard();
        }
        if (value is Captain)
        {
            OnCaptain();
        }
        if (value is ComeToUs)
        {
            OnComeToUs();
        }
    }
    /// <summary>
    /// Override to apply functionality when the state becomes PlayStateReward
    /// </summary>
    public virtual void OnPlayStateReward(){}
    /// <summary>
    /// Override to apply functionality when the state becomes PlayIncreaseCritChange
    /// </summary>
    public virtual void OnPlayIncreaseCritChange(){}
    /// <summary>
    /// Override to apply functionality when the state becomes PlayIncreaseBaseHP
    /// </summary>
    public virtual void OnPlayIncreaseBaseHP(){}
    /// <summary>
    /// Override to apply functionality when the state becomes BombAOE
    /// </summary>
    public virtual void OnBombAOE(){}
    /// <summary>
    /// Override to apply functionality when the state becomes BombDamage
    /// </summary>
    public virtual void OnBombDamage(){}
    /// <summary>
    /// Override to apply functionality when the state becomes BombCooldown
    /// </summary>
    public virtual void OnBombCooldown(){}
    /// <summary>
    /// Override to apply functionality when the state becomes BombMiniStun
    /// </summary>
    public virtual void OnBombMiniStun(){}
    /// <summary>
    /// Override to apply functionality when the state becomes RocketAOE
    /// </summary>
    public virtual void OnRocketAOE(){}
    /// <summary>
    /// Override to apply functionality when the state becomes RocketDamage
    /// </summary>
    public virtual void OnRocketDamage(){}
    /// <summary>
    /// Override to apply functionality when the state becomes RocketCooldown
    /// </summary>
    public virtual void OnRocketCooldown(){}
    /// <summary>
    /// Override to apply functionality when the state becomes RocketDouble
    /// </summary>
    public virtual void OnRocketDouble(){}
    /// <summary>
    /// Override to apply functionality when the state becomes StopTimeFirtDuration
    /// </summary>
    public virtual void OnStopTimeFirtDuration(){}
    /// <summary>
    /// Override to apply functionality when the state becomes StopTimeFirtCooldown
    /// </summary>
    public virtual void OnStopTimeFirtCooldown(){}
    /// <summary>
    /// Override to apply functionality when the state becomes StopTimeSecondDuration
    /// </summary>
    public virtual void OnStopTimeSecondDuration(){}
    /// <summary>
    /// Override to apply functionality when the state becomes StopTimeSecondCooldown
    /// </summary>
    public virtual void OnStopTimeSecondCooldown(){}
    /// <summary>
    /// Override to apply functionality when the state becomes PlayMoneyDropAmount
    /// </summary>
    public virtual void OnPlayMoneyDropAmount(){}
    /// <summary>
    /// Override to apply functionality when the state becomes Sprint
    /// </summary>
    public virtual void OnSprint(){}
    /// <summary>
    /// Override to apply functionality when the state becomes Vanguard
    /// </summary>
    public virtual void OnVanguard(){}
    /// <summary>
    /// Override to apply functionality when the state becomes Captain
    /// </summary>
    public virtual void OnCaptain(){}
    /// <summary>
    /// Override to apply functionality when the state becomes ComeToUs
    /// </summary>
    public virtual void OnComeToUs(){}

    /// <summary>
    /// Called when the value of EnableGameObject changes
    /// </summary>
    public virtual void EnableGameObjectChanged(int value) { }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdCheckUpdateExecuted()
    {
    }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindcmdUpgrade)
            BindCommandExecuted(Upgrade.cmdUpgrade, cmdUpgradeExecuted);

        if (_BindUpgradeState)
        {
            this.BindProperty(Upgrade._UpgradeStateProperty, UpgradeStateChanged);
        }

        if (_BindEnableGameObject)
        {
            this.BindProperty(Upgrade._EnableGameObjectProperty, EnableGameObjectChanged);
        }

        if (_BindcmdCheckUpdate)
            BindCommandExecuted(Upgrade.cmdCheckUpdate, cmdCheckUpdateExecuted);
    }
}
