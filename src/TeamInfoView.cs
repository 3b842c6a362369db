/*
 * Runs a team-upgrade screen with three characters (red, purple, green), each with five stats
 * (damage, special, reload, clip, fire rate). The overridden level handlers from the base class
 * update progress pips, a shared price field and a 15-slot price table. Train spends that price
 * through ExecutecmdTrain, but only when saved money covers it, and then refreshes the stat labels
 * and the "affordable" badges. The character handlers set the exclusive red/purple/green flags and
 * checkCharacter. ChangeValueInfo, NotificationTeamInfoCheck and the Set*UpgradeInfo helpers read
 * those fields, so a character must be picked before those views show anything for it.
 */
using System ;
using Invert.StateMachine;
using UnityEngine;
using UniRx;
using I2.Loc;


/// <summary>
/// Every override calls its base method first and then updates only the widgets assigned in the
/// inspector below.
/// </summary>
public class TeamInfoView : TeamInfoViewViewBase
{
	public UISprite AvatarCharacter ;
	public UISprite IconDamage ;
	public UISprite IconSpecial ;
	public UISprite IconReload ;
	public UISprite IconClip ;
	public UISprite IconFirerate ;
	/// <summary>
	/// Each array holds the pip objects for one stat. SetActiveFalesProgress hides indices 0 to 4,
	/// so each array needs at least five entries.
	/// </summary>
	public GameObject[] ProgressDamage;
	public GameObject[] ProgressSpecial;
	public GameObject[] ProgressReload;
	public GameObject[] ProgressClip;
	public GameObject[] ProgressFirerate;
	/// <summary>
	/// These tweens are played forward when their stat's level changes and reversed half a second
	/// later, which gives a short pulse.
	/// </summary>
	public TweenScale tweenScaleEffectDamage ;
	public TweenScale tweenScaleEffectSpecial ;
	public TweenScale tweenScaleEffectReload ;
	public TweenScale tweenScaleEffectClip ;
	public TweenScale tweenScaleEffectFirerate ;

	/// <summary>
	/// The indices follow the stat order used throughout: 0 damage, 1 special, 2 reload, 3 clip, 4
	/// fire rate.
	/// </summary>
	public TweenAlpha[] TweenAlphaButtonSelectTrain;
	/// <summary>
	/// There are five per-stat badges, shared by all characters. NotificationTeamInfoCheck fills
	/// them for whichever character flag is set.
	/// </summary>
	public GameObject[] NotificationTeamInfo;
	/// <summary>
	/// There is one badge per character, in the order 0 red, 1 purple, 2 green.
	/// </summary>
	public GameObject[] NotificationTeamInfoCharacter;

	public GameObject NotificationAll;
	public UISprite IconMoney ;
	public UISprite IconAvatar ;
	public UILabel LabelInfoUpgrade;
	public UILabel LabelPrice ;
	/// <summary>
	/// The indices are 0 red, 1 green, 2 purple. Each character command shows its own entry and
	/// hides the other two.
	/// </summary>
	public GameObject[] CharacterAnimation;
	public GameObject CameraCharacterRender;
	public UILabel LabelTrain;
	public TweenAlpha TweenAlphaPopup;
	public TweenPosition TweenPositionPopup;
	public UISprite TrainBackground;
	/// <summary>
	/// This collider is disabled when the selected stat is at its maximum level, so the train
	/// button cannot be pressed.
	/// </summary>
	public BoxCollider2D TrainCollider;
	/// <summary>
	/// Start disables the purple and green colliders when the saved level is too low, which keeps
	/// those characters from being selected.
	/// </summary>
	public BoxCollider2D PurpleCollider;
	public BoxCollider2D GreenCollider;
	public GameObject PurpleNotification;
	public GameObject GreenNotification;
	public UISprite PurpleSprite;
	public UISprite GreenSprite;
	public UILabel SpecialName;
	public UILabel LabelDamage;
	public UILabel LabelClip;
	public UILabel LabelFirerate ;
	public UILabel LabelTimeReload;
	public UILabel LabelSpecial ;
	public GameObject Tutorial;
	public GameObject UIRoot;
	/// <summary>
	/// This holds the price of the most recently reported stat whose level was still below the
	/// maximum. Train compares and charges exactly this value.
	/// </summary>
	private int price;
	/// <summary>
	/// Of these, only priceDamage is written, in OnRedCharacter. Nothing in this class reads it.
	/// </summary>
	private int priceDamage;
	private int priceSpecial;
	private int priceReload;
	private int priceClip;
	private int priceFirerate;

	/// <summary>
	/// Each table has six entries, indexed by stat level 0 to 5. The level handlers read entry
	/// (int)value, even at level 5, where the price is then ignored.
	/// </summary>
	public int[] PriceRedDamage = new int[6];
	public int[] PriceRedSpecial = new int[6];
	public int[] PriceRedReload = new int[6];
	public int[] PriceRedClip = new int[6];
	public int[] PriceRedFirerate = new int[6];

	public int[] PricePurpleDamage = new int[6];
	public int[] PricePurpleSpecial = new int[6];
	public int[] PricePurpleReload = new int[6];
	public int[] PricePurpleClip = new int[6];
	public int[] PricePurpleFirerate = new int[6];

	public int[] PriceGreenDamage = new int[6];
	public int[] PriceGreenSpecial = new int[6];
	public int[] PriceGreenReload = new int[6];
	public int[] PriceGreenClip = new int[6];
	public int[] PriceGreenFirerate = new int[6];
	
	/// <summary>
	/// The slot layout is red 0–4, purple 5–9, green 10–14, each block in the order damage,
	/// special, reload, clip, fire rate. A slot never written stays 0.
	/// </summary>
	private int[] priceTeamInfo = new int[15];
	/// <summary>
	/// These are per-slot "affordable" results, recomputed on every NotificationTeamInfoCheck call.
	/// </summary>
	private bool[] notificationTeamInfo = new bool[15];
	/// <summary>
	/// Each cmd*Executed handler assigns one of these texts to LabelInfoUpgrade, but then replaces
	/// it with a localized string.
	/// </summary>
	public string infomationcontensDamage ;
	public string infomationcontensSpecial ;
	private string infomationcontensReload ;
	private string infomationcontensClip ;
	private string infomationcontensFirerate ;
	
	/// <summary>
	/// These are sprite names for the train button in its trainable and maxed states.
	/// buttonTrainNameNotTrain is not assigned anywhere in this class.
	/// </summary>
	private string buttonTrainNameTrain = "button_active";
	private string buttonTrainNameTrained= "button_actived";
	private string buttonTrainNameNotTrain = "button_deactive";

	private string nameSpriteDamage;
	private string nameSpriteSpecial;
	private string nameSpriteReload;
	private string nameSpriteClip;
	private string nameSpriteFirerate;

	/// <summary>
	/// The character handlers set at most one of these flags to true. Before any character is
	/// picked, all three are false.
	/// </summary>
	private bool red;
	private bool purple;
	private bool green;
	/// <summary>
	/// This holds 1 for red, 2 for purple or 3 for green, matching ChangeValueInfo ids. It stays 0
	/// until a character is picked.
	/// </summary>
	private int checkCharacter;

	/// <summary>
	/// Re-running the badge check here keeps the badges in step with any money change that
	/// triggered this command.
	/// </summary>
	public override void cmdCheckUpdateExecuted()
	{
		base.cmdCheckUpdateExecuted();
		NotificationTeamInfoCheck();
	}

	/// <summary>
	/// Green stats feed price slots 10–14. For example, level 2 passes PriceGreenDamage[2] and
	/// records it in slot 10.
	/// </summary>
	public override void GreenDamageChanged (float value)
	{
		base.GreenDamageChanged (value);
		SetIteamTeamInfo(value, PriceGreenDamage[(int)value],10);
	}

	public override void GreenSpecialChanged (float value)
	{
		base.GreenSpecialChanged (value);
		SetIteamTeamInfo(value, PriceGreenSpecial[(int)value],11);
	}

	public override void GreenReloadChanged (float value)
	{
		base.GreenReloadChanged (value);
		SetIteamTeamInfo(value, PriceGreenReload[(int)value],12);
	}

	public override void GreenClipChanged (float value)
	{
		base.GreenClipChanged (value);
		SetIteamTeamInfo(value, PriceGreenClip[(int)value],13);
	}

	public override void GreenFirerateChanged (float value)
	{
		base.GreenFirerateChanged (value);
		SetIteamTeamInfo(value, PriceGreenFirerate[(int)value],14);
	}

	/// <summary>
	/// Purple stats feed price slots 5–9, in the same stat order as red and green.
	/// </summary>
	public override void PurpleDamageChanged (float value)
	{
		base.PurpleDamageChanged (value);
		SetIteamTeamInfo(value, PricePurpleDamage[(int)value],5);
	}

	public override void PurpleSpecialChanged (float value)
	{
		base.PurpleSpecialChanged (value);
		SetIteamTeamInfo(value, PricePurpleSpecial[(int)value],6);
	}

	public override void PurpleReloadChanged (float value)
	{
		base.PurpleReloadChanged (value);
		SetIteamTeamInfo(value, PricePurpleReload[(int)value],7);
	}

	public override void PurpleClipChanged (float value)
	{
		base.PurpleClipChanged (value);
		SetIteamTeamInfo(value, PricePurpleClip[(int)value],8);
	}

	public override void PurpleFirerateChanged (float value)
	{
		base.PurpleFirerateChanged (value);
		SetIteamTeamInfo(value, PricePurpleFirerate[(int)value],9);
	}

	/// <summary>
	/// Red stats feed price slots 0–4. For example, level 0 passes PriceRedDamage[0] and stores it
	/// in slot 0.
	/// </summary>
	public override void RedDamageChanged (float value)
	{
		base.RedDamageChanged (value);
		SetIteamTeamInfo(value, PriceRedDamage[(int)value],0);
	}

	public override void RedSpecialChanged (float value)
	{
		base.RedSpecialChanged (value);
		SetIteamTeamInfo(value, PriceRedSpecial[(int)value],1);
	}

	public override void RedReloadChanged (float value)
	{
		base.RedReloadChanged (value);
		SetIteamTeamInfo(value, PriceRedReload[(int)value],2);
	}

	public override void RedClipChanged (float value)
	{
		base.RedClipChanged (value);
		SetIteamTeamInfo(value, PriceRedClip[(int)value],3);
	}	

	public override void RedFirerateChanged (float value)
	{
		base.RedFirerateChanged (value);
		SetIteamTeamInfo(value, PriceRedFirerate[(int)value],4);
	}
					
	/// <summary>
	/// This sets up the train button for one stat level and, when still trainable, records its
	/// price both in the shared field and in the given table slot.
	/// </summary>
	private void SetIteamTeamInfo(float value, int _price,int numbers)
	{
		// Levels 0 to 4 can still be trained. At level 5 or above, the button switches to its
		// maxed state.
		if (value <= 4) 
		{
			IconMoney.enabled = true;
			LabelTrain.text = ScriptLocalization.Get("button_train");
			// Every trainable handler call overwrites this field, so the price Train charges
			// belongs to whichever handler ran last.
			price = _price;
			priceTeamInfo[numbers] = price;
			LabelPrice.text = price.ToString();
			TrainBackground.spriteName = buttonTrainNameTrain;
			TrainCollider.enabled = true;
		} 
		else 
		{
			// In the maxed branch, price and the table slot keep their old values. The badge check
			// excludes level 5 on its own through the "< 5" tests.
			IconMoney.enabled = false;
			LabelPrice.text = string.Empty;
			LabelTrain.text = ScriptLocalization.Get("button_max");
			TrainBackground.spriteName = buttonTrainNameTrained;
			TrainCollider.enabled = false;
		}
	}

	/// <summary>
	/// The icon comes from nameSpriteDamage, which the character handlers set. The label's final
	/// text is the localized key that SetDamageUpgradeInfo picks from the red/purple flags.
	/// </summary>
	public override void cmdDamageExecuted()
	{
		base.cmdDamageExecuted();
		IconAvatar.spriteName = nameSpriteDamage;
		LabelInfoUpgrade.text = infomationcontensDamage;
		SetDamageUpgradeInfo("team_info_red_damage","team_info_purple_damage","team_info_green_damage");
	}

	/// <summary>
	/// This follows the same scheme as cmdDamageExecuted, using the special icon and the special
	/// localization keys.
	/// </summary>
	public override void cmdSpecialExecuted()
	{
		base.cmdSpecialExecuted();
		IconAvatar.spriteName = nameSpriteSpecial;
		LabelInfoUpgrade.text = infomationcontensSpecial;
		SetSpecialUpgradeInfo("team_info_red_special","team_info_purple_special","team_info_green_special");
	}

	/// <summary>
	/// This follows the same scheme, using the clip icon and the clip localization keys.
	/// </summary>
	public override void cmdClipExecuted()
	{
		base.cmdClipExecuted();
		IconAvatar.spriteName = nameSpriteClip;
		LabelInfoUpgrade.text = infomationcontensClip;
		SetClipUpgradeInfo("team_info_red_clip","team_info_purple_clip","team_info_green_clip");
	}

	/// <summary>
	/// This follows the same scheme, using the reload icon and the reload localization keys.
	/// </summary>
	public override void cmdReloadExecuted()
	{
		base.cmdReloadExecuted();
		IconAvatar.spriteName = nameSpriteReload;
		LabelInfoUpgrade.text = infomationcontensReload;
		SetReloadUpgradeInfo("team_info_red_reload","team_info_purple_reload","team_info_green_reload");
	}

	/// <summary>
	/// This follows the same scheme. The fire-rate keys use "fire_rate", while the icon names use
	/// "firerate".
	/// </summary>
	public override void cmdFirerateExecuted()
	{
		base.cmdFirerateExecuted();
		IconAvatar.spriteName = nameSpriteFirerate;
		LabelInfoUpgrade.text = infomationcontensFirerate;
		SetFirerateUpgradeInfo("team_info_red_fire_rate","team_info_purple_fire_rate","team_info_green_fire_rate");
	}

	/// <summary>
	/// Damage is selected first, so switching characters always opens on the damage stat. The
	/// avatar, the visible animation (index 0) and all five stat icons are then switched to red.
	/// </summary>
	public override void cmdRedExecuted()
	{
		base.cmdRedExecuted();
		ExecutecmdDamage();
		AvatarCharacter.spriteName = "team_user 1";
		CharacterAnimation[0].SetActive(true);
		CharacterAnimation[1].SetActive(false);
		CharacterAnimation[2].SetActive(false);
		IconDamage.spriteName = "team_info_icon_red_damage";
		IconSpecial.spriteName = "team_info_icon_red_special";
		IconReload.spriteName = "team_info_icon_red_reload";
		IconClip.spriteName = "team_info_icon_red_clip";
		IconFirerate.spriteName = "team_info_icon_red_firerate";
	}

	/// <summary>
	/// Purple shows animation index 2 and hides 0 and 1.
	/// </summary>
	public override void cmdPurpleExecuted()
	{
		base.cmdPurpleExecuted();
		ExecutecmdDamage();
		AvatarCharacter.spriteName = "team_user 3";
		CharacterAnimation[2].SetActive(true);
		CharacterAnimation[0].SetActive(false);
		CharacterAnimation[1].SetActive(false);
		IconDamage.spriteName = "team_info_icon_purple_damage";
		IconSpecial.spriteName = "team_info_icon_purple_special";
		IconReload.spriteName = "team_info_icon_purple_reload";
		IconClip.spriteName = "team_info_icon_purple_clip";
		IconFirerate.spriteName = "team_info_icon_purple_firerate";
	}

	/// <summary>
	/// Green shows animation index 1 and hides 0 and 2.
	/// </summary>
	public override void cmdGreenExecuted()
	{
		base.cmdGreenExecuted();
		ExecutecmdDamage();
		AvatarCharacter.spriteName = "team_user 2";
		CharacterAnimation[1].SetActive(true);
		CharacterAnimation[0].SetActive(false);
		CharacterAnimation[2].SetActive(false);
		IconDamage.spriteName = "team_info_icon_green_damage";
		IconSpecial.spriteName = "team_info_icon_green_special";
		IconReload.spriteName = "team_info_icon_green_reload";
		IconClip.spriteName = "team_info_icon_green_clip";
		IconFirerate.spriteName = "team_info_icon_green_firerate";
	}

	/// <summary>
	/// The UniRx timer reverses the scale tween after 0.5 seconds, producing a pulse.
	/// </summary>
	public override void SpecialChanged (float value)
	{
		base.SpecialChanged (value);
		tweenScaleEffectSpecial.PlayForward();
		Observable.Timer(TimeSpan.FromSeconds(0.5f)).Subscribe(l =>
		{
			tweenScaleEffectSpecial.PlayReverse();
		});
		// This loop only turns pips on. For example, a value of 3 lights pips 0, 1 and 2 and
		// leaves the others as they were. This is why the character handlers clear all pips first.
		for (int i = 0; i < (int)value; ++i)
		{
			ProgressSpecial[i].SetActive(true);
		}
	}

	/// <summary>
	/// This is the same pulse-and-pips scheme as SpecialChanged, applied to the reload widgets.
	/// </summary>
	public override void ReloadChanged (float value)
	{
		base.ReloadChanged (value);
		tweenScaleEffectReload.PlayForward();
		Observable.Timer(TimeSpan.FromSeconds(0.5f)).Subscribe(l =>
		{
			tweenScaleEffectReload.PlayReverse();
		});
		for (int i = 0; i < (int)value; ++i)
		{
			ProgressReload[i].SetActive(true);
		}
	}

	/// <summary>
	/// This is the same pulse-and-pips scheme, applied to the clip widgets.
	/// </summary>
	public override void ClipChanged (float value)
	{
		base.ClipChanged (value);
		tweenScaleEffectClip.PlayForward();
		Observable.Timer(TimeSpan.FromSeconds(0.5f)).Subscribe(l =>
		{
			tweenScaleEffectClip.PlayReverse();
		});
		for (int i = 0; i < (int)value; ++i)
		{
			ProgressClip[i].SetActive(true);
		}
	}

	/// <summary>
	/// This is the same pulse-and-pips scheme, applied to the fire-rate widgets.
	/// </summary>
	public override void FirerateChanged (float value)
	{
		base.FirerateChanged (value);
		tweenScaleEffectFirerate.PlayForward();
		Observable.Timer(TimeSpan.FromSeconds(0.5f)).Subscribe(l =>
		{
			tweenScaleEffectFirerate.PlayReverse();
		});
		for (int i = 0; i < (int)value; ++i)
		{
			ProgressFirerate[i].SetActive(true);
		}
	}	

	/// <summary>
	/// This is the same pulse-and-pips scheme, applied to the damage widgets.
	/// </summary>
	public override void DamageChanged (float value)
	{
		base.DamageChanged (value);
		tweenScaleEffectDamage.PlayForward();
		Observable.Timer(TimeSpan.FromSeconds(0.5f)).Subscribe(l =>
		{
			tweenScaleEffectDamage.PlayReverse();
		});
		for (int i = 0; i < (int)value; ++i)
		{
			ProgressDamage[i].SetActive(true);
		}
	}	

	public override void TeamInfoTrainStateChanged (State value)
	{
		base.TeamInfoTrainStateChanged (value);
	}

	/// <summary>
	/// Every button's alpha is reset to 1 and its tween is disabled, so only the chosen button
	/// animates afterwards. Damage uses index 0 and PlayForward; the other stats use Play.
	/// </summary>
	public override void OnTrainDamage ()
	{
		base.OnTrainDamage ();
		for (int i = 0; i < TweenAlphaButtonSelectTrain.Length; ++i)
		{
			TweenAlphaButtonSelectTrain[i].value = 1;
			TweenAlphaButtonSelectTrain[i].enabled = false;
		}
		TweenAlphaButtonSelectTrain[0].PlayForward();
	}

	/// <summary>
	/// This is the same reset as OnTrainDamage, then button 1 (special) is played.
	/// </summary>
	public override void OnTrainSpecial ()
	{
		base.OnTrainSpecial ();
		for (int i = 0; i < TweenAlphaButtonSelectTrain.Length; ++i)
		{
			TweenAlphaButtonSelectTrain[i].value = 1;
			TweenAlphaButtonSelectTrain[i].enabled = false;
		}
		TweenAlphaButtonSelectTrain[1].Play();
	}

	/// <summary>
	/// This is the same reset, then button 2 (reload) is played.
	/// </summary>
	public override void OnTrainReload ()
	{
		base.OnTrainReload ();
		for (int i = 0; i < TweenAlphaButtonSelectTrain.Length; ++i)
		{
			TweenAlphaButtonSelectTrain[i].value = 1;
			TweenAlphaButtonSelectTrain[i].enabled = false;
		}
		TweenAlphaButtonSelectTrain[2].Play();
	}

	/// <summary>
	/// This is the same reset, then button 3 (clip) is played.
	/// </summary>
	public override void OnTrainClip ()
	{
		base.OnTrainClip ();
		for (int i = 0; i < TweenAlphaButtonSelectTrain.Length; ++i)
		{
			TweenAlphaButtonSelectTrain[i].value = 1;
			TweenAlphaButtonSelectTrain[i].enabled = false;
		}
		TweenAlphaButtonSelectTrain[3].Play();
	}

	/// <summary>
	/// This is the same reset, then button 4 (fire rate) is played.
	/// </summary>
	public override void OnTrainFirerate ()
	{
		base.OnTrainFirerate ();
		for (int i = 0; i < TweenAlphaButtonSelectTrain.Length; ++i)
		{
			TweenAlphaButtonSelectTrain[i].value = 1;
			TweenAlphaButtonSelectTrain[i].enabled = false;
		}
		TweenAlphaButtonSelectTrain[4].Play();
	}

	/// <summary>
	/// This buys one level of the currently selected stat at the shared price, or shows the
	/// not-enough-money popup.
	/// </summary>
	public void Train()
	{
		// Equality counts as affordable. For example, a price of 300 with exactly 300 money goes
		// through.
		if (price <= ZombieSaveGame.Instance.Money) 
		{
			ExecutecmdTrain(price);
			NotificationTeamInfoCheck();
			// This redraws the labels for the selected character. With checkCharacter still 0,
			// ChangeValueInfo matches no branch and the labels stay as they are.
			ChangeValueInfo(checkCharacter);
			AudioController.Play("PurchaseSuccess");
		}
		else 
		{
			// The popup fades in immediately and slides in 0.2 seconds later. The character render
			// camera is switched off at the same time.
			TweenAlphaPopup.delay = 0;
			TweenAlphaPopup.PlayForward();
			TweenPositionPopup.delay = 0.2f;
			TweenPositionPopup.PlayForward();
			CameraCharacterRender.SetActive(false);
			AudioController.Play("UpgradeFail");
		}
	}

	/// <summary>
	/// This fills the five stat labels for id 1 (red), 2 (purple) or 3 (green) from config base
	/// values and saved levels. Any other id changes nothing.
	/// </summary>
	private void ChangeValueInfo (int id) 
	{
		if (id == 1) 
		{
			float _damage = ZombieGameConfig.Instance.RedDamage;
			float _clip = 0;
			float _fireRate = ZombieGameConfig.Instance.RedFirerate;
			float _special = ZombieGameConfig.Instance.RedSpecialPercent;
			float _reload = ZombieGameConfig.Instance.RedRealoadTime;
			
			// The damage bonus compounds once per level. For example, a base of 100 with a 10
			// upgrade at level 2 gives 100→110→121, which is shown as "100(+21)". At level 0 the
			// loop is skipped and the bonus is 0.
			if (ZombieSaveGame.InstanceTeamInfo.RedDamage >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedDamage; ++i)
				{
					_damage += _damage * ZombieGameConfig.Instance.ValueRedDamageUpgrade / 100;
				}
			}
			// Unlike the other stats, clip is additive from 0. For example, an upgrade of 2 at
			// level 3 gives 6, shown as "(+6)" after the base clip.
			if (ZombieSaveGame.InstanceTeamInfo.RedClip >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedClip; ++i)
				{
					_clip += ZombieGameConfig.Instance.ValueRedClipUpgrade;
				}
			}
			// Fire rate and reload compound per level in the same way as damage, using their own
			// percentages.
			if (ZombieSaveGame.InstanceTeamInfo.RedFireRate >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedFireRate; ++i)
				{
					_fireRate += _fireRate * ZombieGameConfig.Instance.ValueRedFirerateUpgrade / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.RedReload >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedReload; ++i)
				{
					_reload += _reload * ZombieGameConfig.Instance.ValueRedReloadTimeUpgrade / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.RedSpecial >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedSpecial; ++i)
				{
					_special += _special * ZombieGameConfig.Instance.ValueRedSpecialPercentUpgrade / 100;
				}
			}
			// Each label shows the base value followed by the accumulated difference in
			// parentheses. Damage and special are rounded to whole numbers by the "0" format.
			LabelDamage.text = ZombieGameConfig.Instance.RedDamage.ToString("0") + "(+" + (_damage - ZombieGameConfig.Instance.RedDamage).ToString("0") + ")";
			LabelClip.text = ZombieGameConfig.Instance.RedClip.ToString() + "(+" + _clip + ")";
			// Fire rate and reload are divided by 1000 and shown with one decimal. The difference
			// is printed after "(-". For example, a base of 1000 with 20 at level 1 gives 1200,
			// shown as "1.0(-0.2)".
			LabelFirerate.text = (ZombieGameConfig.Instance.RedFirerate / 1000.0f).ToString("0.0") + "(-" + ((_fireRate - ZombieGameConfig.Instance.RedFirerate) / 1000.0f).ToString("0.0") + ")";
			LabelTimeReload.text = (ZombieGameConfig.Instance.RedRealoadTime / 1000.0f).ToString("0.0") + "(-" + ((_reload - ZombieGameConfig.Instance.RedRealoadTime) / 1000.0f).ToString("0.0") + ")";
			// Special is printed with percent signs. For example, a base of 10 with a 50 upgrade
			// at level 1 gives 15, shown as "10%(+5%)".
			LabelSpecial.text = ZombieGameConfig.Instance.RedSpecialPercent.ToString("0") + "%(+" + (_special - ZombieGameConfig.Instance.RedSpecialPercent).ToString("0") + "%)";
		}
		else if (id == 2) 
		{
			// The purple block repeats the red computation, using the Purple config fields and
			// save levels.
			float _damage = ZombieGameConfig.Instance.PurpleDamage;
			float _clip = 0;
			float _fireRate = ZombieGameConfig.Instance.PurpleFirerate;
			float _special = ZombieGameConfig.Instance.PurpleSpecialPercent;
			float _reload = ZombieGameConfig.Instance.PurpleRedloadTime;
			
			if (ZombieSaveGame.InstanceTeamInfo.PurpleDamage >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleDamage; ++i)
				{
					_damage += _damage * ZombieGameConfig.Instance.ValuePurpleDamageUpgrade / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.PurpleClip >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleClip; ++i)
				{
					_clip += ZombieGameConfig.Instance.ValuePurpleClipUpgrade;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleFireRate; ++i)
				{
					_fireRate += _fireRate * ZombieGameConfig.Instance.ValuePurpleFirerate / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.PurpleReload >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleReload; ++i)
				{
					_reload += _reload * ZombieGameConfig.Instance.ValuePurpleReloadTimeUpgrade / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.PurpleSpecial >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleSpecial; ++i)
				{
					_special += _special * ZombieGameConfig.Instance.ValuePurpleSpecialPercent / 100;
				}
			}
			LabelDamage.text = ZombieGameConfig.Instance.PurpleDamage.ToString("0") + "(+" + (_damage - ZombieGameConfig.Instance.PurpleDamage).ToString("0") + ")";
			LabelClip.text = ZombieGameConfig.Instance.PurpleClip.ToString() + "(+" + _clip + ")";
			LabelFirerate.text = (ZombieGameConfig.Instance.PurpleFirerate / 1000.0f).ToString("0.0") + "(-" + ((_fireRate - ZombieGameConfig.Instance.PurpleFirerate) / 1000.0f).ToString("0.0") + ")";
			LabelTimeReload.text = (ZombieGameConfig.Instance.PurpleRedloadTime / 1000.0f).ToString("0.0") + "(-" + ((_reload - ZombieGameConfig.Instance.PurpleRedloadTime) / 1000.0f).ToString("0.0") + ")";
			LabelSpecial.text = ZombieGameConfig.Instance.PurpleSpecialPercent.ToString("0") + "%(+" + (_special - ZombieGameConfig.Instance.PurpleSpecialPercent).ToString("0") + "%)";
		}
		else if (id == 3) 
		{
			// The green block repeats the same computation, using the Green config fields and save
			// levels.
			float _damage = ZombieGameConfig.Instance.GreenDamage;
			float _clip = 0;
			float _fireRate = ZombieGameConfig.Instance.GreenFirerate;
			float _special = ZombieGameConfig.Instance.GreenSpecialPercent;
			float _reload = ZombieGameConfig.Instance.GreenReloadTime;
			
			if (ZombieSaveGame.InstanceTeamInfo.GreenDamage >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenDamage; ++i)
				{
					_damage += _damage * ZombieGameConfig.Instance.ValueGreenDamageUpgrade / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.GreenClip >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenClip; ++i)
				{
					_clip += ZombieGameConfig.Instance.ValueGreenClipUpgrade;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.GreenFireRate >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenFireRate; ++i)
				{
					_fireRate += _fireRate * ZombieGameConfig.Instance.ValueGreenFirerate / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.GreenReload >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenReload; ++i)
				{
					_reload += _reload * ZombieGameConfig.Instance.ValueGreenReloadTime / 100;
				}
			}
			if (ZombieSaveGame.InstanceTeamInfo.GreenSpecial >= 1) 
			{
				for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenSpecial; ++i)
				{
					_special += _special * ZombieGameConfig.Instance.ValueGreenSpecialPercent / 100;
				}
			}
			LabelDamage.text = ZombieGameConfig.Instance.GreenDamage.ToString("0") + "(+" + (_damage - ZombieGameConfig.Instance.GreenDamage).ToString("0") + ")";
			LabelClip.text = ZombieGameConfig.Instance.GreenClip.ToString() + "(+" + _clip + ")";
			LabelFirerate.text = (ZombieGameConfig.Instance.GreenFirerate / 1000.0f).ToString("0.0") + "(-" + ((_fireRate - ZombieGameConfig.Instance.GreenFirerate) / 1000.0f).ToString("0.0") + ")";
			LabelTimeReload.text = (ZombieGameConfig.Instance.GreenReloadTime / 1000.0f).ToString("0.0") + "(-" + ((_reload - ZombieGameConfig.Instance.GreenReloadTime) / 1000.0f).ToString("0.0") + ")";
			LabelSpecial.text = ZombieGameConfig.Instance.GreenSpecialPercent.ToString("0") + "%(+" + (_special - ZombieGameConfig.Instance.GreenSpecialPercent).ToString("0") + "%)";
		}
	}

	/// <summary>
	/// This recomputes three layers of badges from current money: the global badge, one per
	/// character, and five per-stat badges for the selected character.
	/// </summary>
	public void NotificationTeamInfoCheck ()
	{
		// A slot whose price was never set holds 0, so it counts as affordable whenever money is
		// at least 0.
		for (int i = 0; i < priceTeamInfo.Length; ++i)
		{
			if (priceTeamInfo[i] <= ZombieSaveGame.Instance.Money)
			{
				notificationTeamInfo[i] = true;
			}
			else
			{
				notificationTeamInfo[i] = false;
			}
		}

		// && binds tighter than ||, so each line is its own test: affordable and below level 5.
		// Purple slots also need ZombieGetterandSetter.Level above 2, and green slots need it
		// above 3, but only for this global badge.
		if (notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5 ||
		    notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5 ||
		    notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5 ||
		    notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5 ||
		    notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5 ||

		    notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5 && ZombieGetterandSetter.Level > 2||
		    notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5 && ZombieGetterandSetter.Level > 2||
		    notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5 && ZombieGetterandSetter.Level > 2||
		    notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5 && ZombieGetterandSetter.Level > 2||
		    notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5 && ZombieGetterandSetter.Level > 2||

		    notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5 && ZombieGetterandSetter.Level > 3||
		    notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5 && ZombieGetterandSetter.Level > 3||
		    notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5 && ZombieGetterandSetter.Level > 3||
		    notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5 && ZombieGetterandSetter.Level > 3||
		    notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5 && ZombieGetterandSetter.Level > 3)
		{
			NotificationAll.SetActive(true);
		}
		else
		{
			NotificationAll.SetActive(false);
		}

		// The per-character badges use the same affordable-and-below-5 tests, but without the
		// Level condition.
		if (notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5 ||
		    notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5 ||
		    notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5 ||
		    notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5 ||
		    notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5)
		{
			NotificationTeamInfoCharacter[0].SetActive(true);
		}
		else
		{
			NotificationTeamInfoCharacter[0].SetActive(false);
		}

		if (notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5 ||
		    notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5 ||
		    notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5 ||
		    notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5 ||
		    notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5)
		{
			NotificationTeamInfoCharacter[1].SetActive(true);
		}
		else
		{
			NotificationTeamInfoCharacter[1].SetActive(false);
		}

		if (notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5 ||
		    notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5 ||
		    notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5 ||
		    notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5 ||
		    notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5)
		{
			NotificationTeamInfoCharacter[2].SetActive(true);
		}
		else
		{
			NotificationTeamInfoCharacter[2].SetActive(false);
		}

		// The five per-stat badges are reused for whichever character flag is set. With no flag
		// set, they are left as they were.
		if (red)
		{
			if (notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5)
			{
				NotificationTeamInfo[0].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[0].SetActive(false);
			}

			if (notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5)
			{
				NotificationTeamInfo[1].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[1].SetActive(false);
			}

			if (notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5)
			{
				NotificationTeamInfo[2].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[2].SetActive(false);
			}

			if (notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5)
			{
				NotificationTeamInfo[3].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[3].SetActive(false);
			}

			if (notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5)
			{
				NotificationTeamInfo[4].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[4].SetActive(false);
			}
		}

		// Purple slots 5–9 map onto the same badge indices 0–4.
		if (purple)
		{
			if (notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5)
			{
				NotificationTeamInfo[0].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[0].SetActive(false);
			}
			
			if (notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5)
			{
				NotificationTeamInfo[1].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[1].SetActive(false);
			}
			
			if (notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5)
			{
				NotificationTeamInfo[2].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[2].SetActive(false);
			}
			
			if (notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5)
			{
				NotificationTeamInfo[3].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[3].SetActive(false);
			}
			
			if (notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5)
			{
				NotificationTeamInfo[4].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[4].SetActive(false);
			}
		}

		// Green slots 10–14 map onto the same badge indices 0–4.
		if (green)
		{
			if (notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5)
			{
				NotificationTeamInfo[0].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[0].SetActive(false);
			}
			
			if (notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5)
			{
				NotificationTeamInfo[1].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[1].SetActive(false);
			}
			
			if (notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5)
			{
				NotificationTeamInfo[2].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[2].SetActive(false);
			}
			
			if (notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5)
			{
				NotificationTeamInfo[3].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[3].SetActive(false);
			}
			
			if (notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5)
			{
				NotificationTeamInfo[4].SetActive(true);
			}
			else
			{
				NotificationTeamInfo[4].SetActive(false);
			}
		}
	}

	/// <summary>
	/// This hides pips 0 to 4 of every stat so that the next level handlers can light a fresh
	/// count.
	/// </summary>
	public void SetActiveFalesProgress () 
	{
		for (int i = 0; i < 5; ++i)
		{
			ProgressDamage[i].SetActive(false);
			ProgressSpecial[i].SetActive(false);
			ProgressReload[i].SetActive(false);
			ProgressClip[i].SetActive(false);
			ProgressFirerate[i].SetActive(false);
		}
	}

	public override void TeamInfoStateChanged (State value)
	{
		base.TeamInfoStateChanged (value);
	}

	public override void Start ()
	{
		base.Start ();
		ExecutecmdRed(); // Bind ran the green fire-rate handler last: re-select red so Train charges its price
		// This first badge check is delayed by two seconds.
		Observable.Timer(TimeSpan.FromSeconds(2f)).Subscribe(l =>
		{
			NotificationTeamInfoCheck();
		});
		// The saved "Level" preference gates the characters: below 2, purple is locked; below 3,
		// green is locked. Locking disables the collider, hides the character's badge and tints
		// its sprite grey at full alpha.
		if (PlayerPrefs.GetInt("Level") < 2) 
		{
			PurpleCollider.enabled = false;
			PurpleNotification.SetActive(false);
			PurpleSprite.color = new Color(0.3f,0.3f,0.3f,1f);
		}
		if (PlayerPrefs.GetInt("Level") < 3) 
		{
			GreenCollider.enabled = false;
			GreenNotification.SetActive(false);
			GreenSprite.color = new Color(0.3f,0.3f,0.3f,1f);
		}
	}

	/// <summary>
	/// The steps run in this order: clear pips, select red, draw labels, then set the flags and the
	/// icon names that later stat commands read.
	/// </summary>
	public override void OnRedCharacter ()
	{
		base.OnRedCharacter ();
		SetActiveFalesProgress();
		ExecutecmdRed();
		ChangeValueInfo(1);
		// Train passes this value to ChangeValueInfo after a purchase, so the labels it redraws
		// belong to the selected character.
		checkCharacter = 1;
		// The check runs about 100 ms later. By then the red/purple/green flags below are set, so
		// the per-stat badges use the new character.
		Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l =>
		{
			NotificationTeamInfoCheck();
		});
		// This leaves priceDamage at PriceRedDamage[level − 1]. For example, level 3 gives
		// PriceRedDamage[2]. At level 0 the loop is skipped and the value is unchanged.
		for (int i = 0; i < ZombieSaveGame.InstanceTeamInfo.RedDamage; ++i)
		{
			priceDamage = PriceRedDamage[i];
		}
		red = true;
		purple = false;
		green = false;

		// Each character gets its own localized name for the special stat.
		SpecialName.text = ScriptLocalization.Get("mini_stun_chance");
		nameSpriteDamage = "team_info_icon_red_damage";
		nameSpriteSpecial = "team_info_icon_red_special";
		nameSpriteReload = "team_info_icon_red_reload";
		nameSpriteClip = "team_info_icon_red_clip";
		nameSpriteFirerate = "team_info_icon_red_firerate";
	}

	/// <summary>
	/// This sets the same state as OnRedCharacter for purple, with id 2, its own special name and
	/// purple icon names.
	/// </summary>
	public override void OnPurpleCharacter ()
	{
		base.OnPurpleCharacter ();
		ExecutecmdPurple();
		SetActiveFalesProgress();
		ChangeValueInfo(2);

		SpecialName.text = ScriptLocalization.Get("pierce_chance");

		checkCharacter = 2;
		Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l =>
		{
			NotificationTeamInfoCheck();
		});
		ExecutecmdPurple();
		purple = true;
		red = false;
		green = false;

		nameSpriteDamage = "team_info_icon_purple_damage";
		nameSpriteSpecial = "team_info_icon_purple_special";
		nameSpriteReload = "team_info_icon_purple_reload";
		nameSpriteClip = "team_info_icon_purple_clip";
		nameSpriteFirerate = "team_info_icon_purple_firerate";
	}

	/// <summary>
	/// This sets the same state for green, with id 3, its own special name and green icon names.
	/// </summary>
	public override void OnGreenCharacter ()
	{
		base.OnGreenCharacter ();
		SetActiveFalesProgress();
		ExecutecmdGreen();
		ChangeValueInfo(3);
		SpecialName.text = ScriptLocalization.Get("double_chance");
		checkCharacter = 3;
		Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l =>
		{
			NotificationTeamInfoCheck();
		});
		green = true;
		red = false;
		purple = false;
		nameSpriteDamage = "team_info_icon_green_damage";
		nameSpriteSpecial = "team_info_icon_green_special";
		nameSpriteReload = "team_info_icon_green_reload";
		nameSpriteClip = "team_info_icon_green_clip";
		nameSpriteFirerate = "team_info_icon_green_firerate";
	}

	/// <summary>
	/// The localized key is picked by character flag: red first, then purple, otherwise green.
	/// Green is therefore also used when no character has been picked yet.
	/// </summary>
	private void SetReloadUpgradeInfo (string infomationcontensRedReload, string infomationcontensPurpleReload, string infomationcontensGreenReload) 
	{
		if (red) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensRedReload);	
		}
		else if (purple) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensPurpleReload);	
		}
		else 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensGreenReload);	
		}
	}
	
	/// <summary>
	/// This uses the same flag order to choose the damage description key.
	/// </summary>
	private void SetDamageUpgradeInfo (string infomationcontensRedDamage, string infomationcontensPurpleDamage, string infomationcontensGreenDamage) 
	{
		if (red) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensRedDamage);	
		}
		else if (purple) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensPurpleDamage);	
		}
		else 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensGreenDamage);	
		}
	}

	/// <summary>
	/// This uses the same flag order to choose the clip description key.
	/// </summary>
	private void SetClipUpgradeInfo (string infomationcontensRedClip, string infomationcontensPurpleClip, string infomationcontensGreenClip) 
	{
		if (red) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensRedClip);	
		}
		else if (purple) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensPurpleClip);	
		}
		else 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensGreenClip);	
		}
	}

	/// <summary>
	/// This uses the same flag order to choose the special description key.
	/// </summary>
	private void SetSpecialUpgradeInfo (string infomationcontensRedSpecial, string infomationcontensPurpleSpecial, string infomationcontensGreenSpecial) 
	{
		if (red) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensRedSpecial);	
		}
		else if (purple) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensPurpleSpecial);	
		}
		else 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensGreenSpecial);	
		}
	}

	/// <summary>
	/// This uses the same flag order to choose the fire-rate description key.
	/// </summary>
	private void SetFirerateUpgradeInfo (string infomationcontensRedFirerate, string infomationcontensPurpleFirerate, string infomationcontensGreenFirerate) 
	{
		if (red) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensRedFirerate);	
		}
		else if (purple) 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensPurpleFirerate);	
		}
		else 
		{
			LabelInfoUpgrade.text = ScriptLocalization.Get(infomationcontensGreenFirerate);	
		}
	}
}
