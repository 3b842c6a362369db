using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class TeamInfoViewViewBase : TeamInfoViewBase
{
    [UFRequireInstanceMethod("TeamInfoStateChanged")]
    [UFToggleGroup("TeamInfoState")]
    [HideInInspector]
	public bool _BindTeamInfoState = true;
    [UFRequireInstanceMethod("TeamInfoTrainStateChanged")]
    [UFToggleGroup("TeamInfoTrainState")]
    [HideInInspector]
	public bool _BindTeamInfoTrainState = true;
    [UFRequireInstanceMethod("DamageChanged")]
    [UFToggleGroup("Damage")]
    [HideInInspector]
	public bool _BindDamage = true;
    [UFRequireInstanceMethod("SpecialChanged")]
    [UFToggleGroup("Special")]
    [HideInInspector]
	public bool _BindSpecial = true;
    [UFRequireInstanceMethod("ReloadChanged")]
    [UFToggleGroup("Reload")]
    [HideInInspector]
	public bool _BindReload = true;
    [UFRequireInstanceMethod("ClipChanged")]
    [UFToggleGroup("Clip")]
    [HideInInspector]
	public bool _BindClip = true;
    [UFRequireInstanceMethod("FirerateChanged")]
    [UFToggleGroup("Firerate")]
    [HideInInspector]
	public bool _BindFirerate = true;
    [UFToggleGroup("cmdRed")]
    [HideInInspector]
	public bool _BindcmdRed = true;
    [UFToggleGroup("cmdPurple")]
    [HideInInspector]
	public bool _BindcmdPurple = true;
    [UFToggleGroup("cmdGreen")]
    [HideInInspector]
	public bool _BindcmdGreen = true;
    [UFToggleGroup("cmdDamage")]
    [HideInInspector]
	public bool _BindcmdDamage = true;
    [UFToggleGroup("cmdSpecial")]
    [HideInInspector]
	public bool _BindcmdSpecial = true;
    [UFToggleGroup("cmdClip")]
    [HideInInspector]
	public bool _BindcmdClip = true;
    [UFToggleGroup("cmdReload")]
    [HideInInspector]
	public bool _BindcmdReload = true;
    [UFToggleGroup("cmdFirerate")]
    [HideInInspector]
	public bool _BindcmdFirerate = true;
    [UFRequireInstanceMethod("RedDamageChanged")]
    [UFToggleGroup("RedDamage")]
    [HideInInspector]
	public bool _BindRedDamage = true;
    [UFRequireInstanceMethod("RedSpecialChanged")]
    [UFToggleGroup("RedSpecial")]
    [HideInInspector]
	public bool _BindRedSpecial = true;
    [UFRequireInstanceMethod("RedReloadChanged")]
    [UFToggleGroup("RedReload")]
    [HideInInspector]
	public bool _BindRedReload = true;
    [UFRequireInstanceMethod("RedClipChanged")]
    [UFToggleGroup("RedClip")]
    [HideInInspector]
	public bool _BindRedClip = true;
    [UFRequireInstanceMethod("RedFirerateChanged")]
    [UFToggleGroup("RedFirerate")]
    [HideInInspector]
	public bool _BindRedFirerate = true;
    [UFRequireInstanceMethod("PurpleDamageChanged")]
    [UFToggleGroup("PurpleDamage")]
    [HideInInspector]
	public bool _BindPurpleDamage = true;
    [UFRequireInstanceMethod("PurpleSpecialChanged")]
    [UFToggleGroup("PurpleSpecial")]
    [HideInInspector]
	public bool _BindPurpleSpecial = true;
    [UFRequireInstanceMethod("PurpleReloadChanged")]
    [UFToggleGroup("PurpleReload")]
    [HideInInspector]
	public bool _BindPurpleReload = true;
    [UFRequireInstanceMethod("PurpleClipChanged")]
    [UFToggleGroup("PurpleClip")]
    [HideInInspector]
	public bool _BindPurpleClip = true;
    [UFRequireInstanceMethod("PurpleFirerateChanged")]
    [UFToggleGroup("PurpleFirerate")]
    [HideInInspector]
	public bool _BindPurpleFirerate = true;
    [UFRequireInstanceMethod("GreenDamageChanged")]
    [UFToggleGroup("GreenDamage")]
    [HideInInspector]
	public bool _BindGreenDamage = true;
    [UFRequireInstanceMethod("GreenSpecialChanged")]
    [UFToggleGroup("GreenSpecial")]
    [HideInInspector]
	public bool _BindGreenSpecial = true;
    [UFRequireInstanceMethod("GreenReloadChanged")]
    [UFToggleGroup("GreenReload")]
    [HideInInspector]
	public bool _BindGreenReload = true;
    [UFRequireInstanceMethod("GreenClipChanged")]
    [UFToggleGroup("GreenClip")]
    [HideInInspector]
	public bool _BindGreenClip = true;
    [UFRequireInstanceMethod("GreenFirerateChanged")]
    [UFToggleGroup("GreenFirerate")]
    [HideInInspector]
	public bool _BindGreenFirerate = true;
    [UFToggleGroup("cmdCheckUpdate")]
    [HideInInspector]
	public bool _BindcmdCheckUpdate = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
    }

    /// <summary>
    /// Called when the State value changes
    /// </summary>
    public virtual void TeamInfoStateChanged(State value)
    {
        if (value is RedCharacter)
        {
            OnRedCharacter();
        }
        if (value is PurpleCharacter)
        {
            OnPurpleCharacter();
        }
        if (value is GreenCharacter)
        {
            OnGreenCharacter();
        }
    }
    /// <summary>
    /// Override to apply functionality when the state becomes RedCharacter
    /// </summary>
    public virtual void OnRedCharacter(){}
    /// <summary>
    /// Override to apply functionality when the state becomes PurpleCharacter
    /// </summary>
    public virtual void OnPurpleCharacter(){}
    /// <summary>
    /// Override to apply functionality when the state becomes GreenCharacter
    /// </summary>
    public virtual void OnGreenCharacter(){}

    /// <summary>
    /// Called when the State value changes
    /// </summary>
    public virtual void TeamInfoTrainStateChanged(State value)
    {
        if (value is TrainDamage)
        {
            OnTrainDamage();
        }
        if (value is TrainSpecial)
        {
            OnTrainSpecial();
        }
        if (value is TrainReload)
        {
            OnTrainReload();
        }
        if (value is TrainClip)
        {
            OnTrainClip();
        }
        if (value is TrainFirerate)
        {
            OnTrainFirerate();
        }
    }
    /// <summary>
    /// Override to apply functionality when the state becomes TrainDamage
    /// </summary>
    public virtual void OnTrainDamage(){}
    /// <summary>
    /// Override to apply functionality when the state becomes TrainSpecial
    /// </summary>
    public virtual void OnTrainSpecial(){}
    /// <summary>
    /// Override to apply functionality when the state becomes TrainReload
    /// </summary>
    public virtual void OnTrainReload(){}
    /// <summary>
    /// Override to apply functionality when the state becomes TrainClip
    /// </summary>
    public virtual void OnTrainClip(){}
    /// <summary>
    /// Override to apply functionality when the state becomes TrainFirerate
    /// </summary>
    public virtual void OnTrainFirerate(){}

    /// <summary>
    /// Called when the value of Damage changes
    /// </summary>
    public virtual void DamageChanged(float value) { }

    /// <summary>
    /// Called when the value of Special changes
    /// </summary>
    public virtual void SpecialChanged(float value) { }

    /// <summary>
    /// Called when the value of Reload changes
    /// </summary>
    public virtual void ReloadChanged(float value) { }

    /// <summary>
    /// Called when the value of Clip changes
    /// </summary>
    public virtual void ClipChanged(float value) { }

    /// <summary>
    /// Called when the value of Firerate changes
    /// </summary>
    public virtual void FirerateChanged(float value) { }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdRedExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdPurpleExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdGreenExecuted()
    {
    }
    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdDamageExecuted()
    {
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdSpecialExecuted()
    {
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdClipExecuted()
    {
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdReloadExecuted()
    {
    }

    /// <summary>
    /// Called when the command is executed
    /// </summary>
    public virtual void cmdFirerateExecuted()
    {
    }

    /// <summary>
    /// Called when the value of RedDamage changes
    /// </summary>
    public virtual void RedDamageChanged(float value) { }

    /// <summary>
    /// Called when the value of RedSpecial changes
    /// </summary>
    public virtual void RedSpecialChanged(float value) { }

    /// <summary>
    /// Called when the value of RedReload changes
    /// </summary>
    public virtual void RedReloadChanged(float value) { }

    /// <summary>
    /// Called when the value of RedClip changes
    /// </summary>
    public virtual void RedClipChanged(float value) { }

    /// <summary>
    /// Called when the value of RedFirerate changes
    /// </summary>
    public virtual void RedFirerateChanged(float value) { }

    /// <summary>
    /// Called when the value of PurpleDamage changes
    /// </summary>
    public virtual void PurpleDamageChanged(float value) { }

    /// <summary>
    /// Called when the value of PurpleSpecial changes
    /// </summary>
    public virtual void PurpleSpecialChanged(float value) { }

    /// <summary>
    /// Called when the value of PurpleReload changes
    /// </summary>
    public virtual void PurpleReloadChanged(float value) { }

    /// <summary>
    /// Called when the value of PurpleClip changes
    /// </summary>
    public virtual void PurpleClipChanged(float value) { }

    /// <summary>
    /// Called when the value of PurpleFirerate changes
    /// </summary>
    public virtual void PurpleFirerateChanged(float value) { }

    /// <summary>
    /// Called when the value of GreenDamage changes
    /// </summary>
    public virtual void GreenDamageChanged(float value) { }

    /// <summary>
    /// Called when the value of GreenSpecial changes
    /// </summary>
    public virtual void GreenSpecialChanged(float value) { }

    /// <summary>
    /// Called when the value of GreenReload changes
    /// </summary>
    public virtual void GreenReloadChanged(float value) { }

    /// <summary>
    /// Called when the value of GreenClip changes
    /// </summary>
    public virtual void GreenClipChanged(float value) { }

    /// <summary>
    /// Called when the value of GreenFirerate changes
    /// </summary>
    public virtual void GreenFirerateChanged(float value) { }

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
        if (_BindTeamInfoState)
        {
            this.BindProperty(TeamInfo._TeamInfoStateProperty, TeamInfoStateChanged);
        }
        if (_BindTeamInfoTrainState)
        {
            this.BindProperty(TeamInfo._TeamInfoTrainStateProperty, TeamInfoTrainStateChanged);
        }
        if (_BindDamage)
        {
            this.BindProperty(TeamInfo._DamageProperty, DamageChanged);
        }

        if (_BindSpecial)
        {
            this.BindProperty(TeamInfo._SpecialProperty, SpecialChanged);
        }

        if (_BindReload)
        {
            this.BindProperty(TeamInfo._ReloadProperty, ReloadChanged);
        }

        if (_BindClip)
        {
            this.BindProperty(TeamInfo._ClipProperty, ClipChanged);
        }

        if (_BindFirerate)
        {
            this.BindProperty(TeamInfo._FirerateProperty, FirerateChanged);
        }

        if (_BindcmdRed)
            BindCommandExecuted(TeamInfo.cmdRed, cmdRedExecuted);

        if (_BindcmdPurple)
            BindCommandExecuted(TeamInfo.cmdPurple, cmdPurpleExecuted);

        if (_BindcmdGreen)
            BindCommandExecuted(TeamInfo.cmdGreen, cmdGreenExecuted);

        if (_BindcmdDamage)
            BindCommandExecuted(TeamInfo.cmdDamage, cmdDamageExecuted);

        if (_BindcmdSpecial)
            BindCommandExecuted(TeamInfo.cmdSpecial, cmdSpecialExecuted);

        if (_BindcmdClip)
            BindCommandExecuted(TeamInfo.cmdClip, cmdClipExecuted);

        if (_BindcmdReload)
            BindCommandExecuted(TeamInfo.cmdReload, cmdReloadExecuted);

        if (_BindcmdFirerate)
            BindCommandExecuted(TeamInfo.cmdFirerate, cmdFirerateExecuted);

        if (_BindRedDamage)
        {
            this.BindProperty(TeamInfo._RedDamageProperty, RedDamageChanged);
        }

        if (_BindRedSpecial)
        {
            this.BindProperty(TeamInfo._RedSpecialProperty, RedSpecialChanged);
        }

        if (_BindRedReload)
        {
            this.BindProperty(TeamInfo._RedReloadProperty, RedReloadChanged);
        }

        if (_BindRedClip)
        {
            this.BindProperty(TeamInfo._RedClipProperty, RedClipChanged);
        }

        if (_BindRedFirerate)
        {
            this.BindProperty(TeamInfo._RedFirerateProperty, RedFirerateChanged);
        }

        if (_BindPurpleDamage)
        {
            this.BindProperty(TeamInfo._PurpleDamageProperty, PurpleDamageChanged);
        }

        if (_BindPurpleSpecial)
        {
            this.BindProperty(TeamInfo._PurpleSpecialProperty, PurpleSpecialChanged);
        }

        if (_BindPurpleReload)
        {
            this.BindProperty(TeamInfo._PurpleReloadProperty, PurpleReloadChanged);
        }

        if (_BindPurpleClip)
        {
            this.BindProperty(TeamInfo._PurpleClipProperty, PurpleClipChanged);
        }

        if (_BindPurpleFirerate)
        {
            this.BindProperty(TeamInfo._PurpleFirerateProperty, PurpleFirerateChanged);
        }

        if (_BindGreenDamage)
        {
            this.BindProperty(TeamInfo._GreenDamageProperty, GreenDamageChanged);
        }

        if (_BindGreenSpecial)
        {
            this.BindProperty(TeamInfo._GreenSpecialProperty, GreenSpecialChanged);
        }

        if (_BindGreenReload)
        {
            this.BindProperty(TeamInfo._GreenReloadProperty, GreenReloadChanged);
        }

        if (_BindGreenClip)
        {
            this.BindProperty(TeamInfo._GreenClipProperty, GreenClipChanged);
        }

        if (_BindGreenFirerate)
        {
            this.BindProperty(TeamInfo._GreenFirerateProperty, GreenFirerateChanged);
        }

        if (_BindcmdCheckUpdate)
            BindCommandExecuted(TeamInfo.cmdCheckUpdate, cmdCheckUpdateExecuted);
    }
}
