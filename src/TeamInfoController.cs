/*
 * Drives the team training screen for three characters, Red, Purple and Green, each with five
 * stats kept as levels in ZombieSaveGame.InstanceTeamInfo. Initialization copies all fifteen saved
 * levels into the matching per-character view model fields. Picking a character copies its five
 * levels into the shared Damage, Special, Reload, Clip and Firerate fields, and picking a stat
 * sets TrainIntention and refreshes that one field. Training reads both intentions, so a character
 * and a stat should be picked first; it then spends money, raises the chosen saved level by one up
 * to a cap of 5, and mirrors the new level back into the view model.
 */
using UnityEngine;


public class TeamInfoController : TeamInfoControllerBase
{
    /// <summary>
    /// Fills only the per-character fields; this method leaves the shared Damage, Special, Reload,
    /// Clip and Firerate fields and both intentions untouched until a character or stat command
    /// sets them.
    /// </summary>
    public override void InitializeTeamInfo(TeamInfoViewModel teamInfo)
    {        
        // The view model fields are assigned here once; after this, the commands below reassign
        // them from the save whenever a level changes.
        teamInfo.RedDamage = ZombieSaveGame.InstanceTeamInfo.RedDamage;
        teamInfo.RedSpecial = ZombieSaveGame.InstanceTeamInfo.RedSpecial;
        teamInfo.RedClip = ZombieSaveGame.InstanceTeamInfo.RedClip;
        teamInfo.RedReload = ZombieSaveGame.InstanceTeamInfo.RedReload;
        // The save field is named FireRate and the view model field Firerate; both hold the same
        // level.
        teamInfo.RedFirerate = ZombieSaveGame.InstanceTeamInfo.RedFireRate;
        
        teamInfo.PurpleDamage = ZombieSaveGame.InstanceTeamInfo.PurpleDamage;
        teamInfo.PurpleSpecial = ZombieSaveGame.InstanceTeamInfo.PurpleSpecial;
        teamInfo.PurpleClip = ZombieSaveGame.InstanceTeamInfo.PurpleClip;
        teamInfo.PurpleReload = ZombieSaveGame.InstanceTeamInfo.PurpleReload;
        teamInfo.PurpleFirerate = ZombieSaveGame.InstanceTeamInfo.PurpleFireRate;
        
        teamInfo.GreenDamage = ZombieSaveGame.InstanceTeamInfo.GreenDamage;
        teamInfo.GreenSpecial = ZombieSaveGame.InstanceTeamInfo.GreenSpecial;
        teamInfo.GreenClip = ZombieSaveGame.InstanceTeamInfo.GreenClip;
        teamInfo.GreenReload = ZombieSaveGame.InstanceTeamInfo.GreenReload;
        teamInfo.GreenFirerate = ZombieSaveGame.InstanceTeamInfo.GreenFireRate;
    }

    /// <summary>
    /// Charges arg money, then raises by one level the stat chosen by TrainIntention for the
    /// character chosen by CharacterIntention. Levels stop at 5: a level of 4 becomes 5, and a
    /// level already at 5 is left as it is. Reaching 5 also adds one to the PrizesPowerInMyHands
    /// counter, but only while that counter is not negative. At most one of the fifteen inner
    /// branches can match, because each block tests a single value of each intention and nothing
    /// inside the blocks changes either intention.
    /// </summary>
    public override void cmdTrain(TeamInfoViewModel teamInfo, int arg)
    {
        // The base command runs first, before the charge and the level change below.
        base.cmdTrain(teamInfo, arg);    
        
        // The charge is taken before the cap check and does not depend on it, so a call for a stat
        // already at 5, or with no matching intention, still subtracts arg and changes no level.
        ZombieSaveGame.Instance.Money -= arg;        
        // The parent map menu's money command runs right after the subtraction and before any
        // level moves, so it sees the new balance.
        ExecuteCommand(teamInfo.ParentMapMenu.cmdChangeMoney);

        // This is the Damage block; the Special, Reload, Clip and Firerate blocks below repeat the
        // same steps with their own fields.
        if (teamInfo.TrainIntention == TrainIntention.Damage)
        {
            // Each character branch reads and writes only that character's saved level for this
            // stat.
            if (teamInfo.CharacterIntention == CharacterIntention.Red)
            {
                // The cap is checked on the saved value, not on the view model, so only the save
                // decides whether another level is allowed.
                if (ZombieSaveGame.InstanceTeamInfo.RedDamage < 5)
                {
                    // The prize test runs before the increment, so it fires only on the step from
                    // 4 to 5. Example: RedDamage 4 with the counter at 0 gives a counter of 1 and
                    // RedDamage 5; RedDamage 3 gives RedDamage 4 and no prize.
                    if (ZombieSaveGame.InstanceTeamInfo.RedDamage == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    
                    // The saved level changes first, and both view fields below are then copied
                    // from it.
                    ZombieSaveGame.InstanceTeamInfo.RedDamage += 1;
                    // Damage shows the selected character's level, and RedDamage keeps Red's own
                    // field in step with it.
                    teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.RedDamage;
                    teamInfo.RedDamage = ZombieSaveGame.InstanceTeamInfo.RedDamage;
                }
            }
            // The Purple branch follows the Red rules with the Purple fields.
            if (teamInfo.CharacterIntention == CharacterIntention.Purple)
            {
                if (ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.PurpleDamage == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.PurpleDamage += 1;
                    teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.PurpleDamage;
                    teamInfo.PurpleDamage = ZombieSaveGame.InstanceTeamInfo.PurpleDamage;
                }
            }
            // The Green branch follows the same rules with the Green fields.
            if (teamInfo.CharacterIntention == CharacterIntention.Green)
            {
                if (ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.GreenDamage == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.GreenDamage += 1;
                    teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.GreenDamage;
                    teamInfo.GreenDamage = ZombieSaveGame.InstanceTeamInfo.GreenDamage;
                }
            }
        }
        // Special training. Unlike the Damage block, each per-character field is copied from the
        // shared Special field that was just set, which holds the same saved value.
        if (teamInfo.TrainIntention == TrainIntention.Special)
        {
            if (teamInfo.CharacterIntention == CharacterIntention.Red)
            {
                if (ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5)
                {
                    // This uses the same 4-to-5 prize rule as Damage. All five stats feed the one
                    // PrizesPowerInMyHands counter, so this method can add up to fifteen to it
                    // across every stat of every character.
                    if (ZombieSaveGame.InstanceTeamInfo.RedSpecial == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.RedSpecial += 1;
                    teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.RedSpecial;
                    // RedSpecial takes the shared Special value, which equals the saved level just
                    // written.
                    teamInfo.RedSpecial = teamInfo.Special;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Purple)
            {
                if (ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.PurpleSpecial == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.PurpleSpecial += 1;
                    teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.PurpleSpecial;
                    teamInfo.PurpleSpecial = teamInfo.Special;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Green)
            {
                if (ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.GreenSpecial == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.GreenSpecial += 1;
                    teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.GreenSpecial;
                    teamInfo.GreenSpecial = teamInfo.Special;
                }
            }
        }
        // Reload training, with the same structure as Special.
        if (teamInfo.TrainIntention == TrainIntention.Reload)
        {
            if (teamInfo.CharacterIntention == CharacterIntention.Red)
            {
                if (ZombieSaveGame.InstanceTeamInfo.RedReload < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.RedReload == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.RedReload += 1;
                    teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.RedReload;
                    teamInfo.RedReload = teamInfo.Reload;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Purple)
            {
                if (ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.PurpleReload == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                                        ZombieSaveGame.InstanceTeamInfo.PurpleReload += 1;
                    teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.PurpleReload;
                    teamInfo.PurpleReload = teamInfo.Reload;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Green)
            {
                if (ZombieSaveGame.InstanceTeamInfo.GreenReload < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.GreenReload == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.GreenReload += 1;
                    teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.GreenReload;
                    teamInfo.GreenReload = teamInfo.Reload;
                }
            }
        }
        // Clip training, with the same structure as Special.
        if (teamInfo.TrainIntention == TrainIntention.Clip)
        {
            if (teamInfo.CharacterIntention == CharacterIntention.Red)
            {
                if (ZombieSaveGame.InstanceTeamInfo.RedClip < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.RedClip == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.RedClip += 1;
                    teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.RedClip;
                    teamInfo.RedClip = teamInfo.Clip;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Purple)
            {
                if (ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.PurpleClip == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.PurpleClip += 1;
                    teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.PurpleClip;
                    teamInfo.PurpleClip = teamInfo.Clip;
                }                
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Green)
            {
                if (ZombieSaveGame.InstanceTeamInfo.GreenClip < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.GreenClip == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.GreenClip += 1;
                    teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.GreenClip;
                    teamInfo.GreenClip = teamInfo.Clip;
                }
            }
        }
                
        // Firerate training writes the save's FireRate fields and the view model's Firerate
        // fields.
        if (teamInfo.TrainIntention == TrainIntention.Firerate)
        {
            if (teamInfo.CharacterIntention == CharacterIntention.Red)
            {
                if (ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.RedFireRate == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.RedFireRate += 1;
                    // The cap and prize rules match the other stats; only the field names differ.
                    teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.RedFireRate;
                    teamInfo.RedFirerate = teamInfo.Firerate;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Purple)
            {
                if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.PurpleFireRate += 1;
                    teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.PurpleFireRate;
                    teamInfo.PurpleFirerate = teamInfo.Firerate;
                }
            }
            if (teamInfo.CharacterIntention == CharacterIntention.Green)
            {
                if (ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5)
                {
                    if (ZombieSaveGame.InstanceTeamInfo.GreenFireRate == 4 && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
                    {
                        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands += 1;
                    }
                    ZombieSaveGame.InstanceTeamInfo.GreenFireRate += 1;
                    teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.GreenFireRate;
                    teamInfo.GreenFirerate = teamInfo.Firerate;
                }
            }
        }
    }

    /// <summary>
    /// Selects Red and loads Red's five saved levels into the shared fields, so the screen shows
    /// Red's stats and cmdTrain targets Red. TrainIntention is kept, so a stat picked before
    /// switching characters stays picked.
    /// </summary>
    public override void cmdRed(TeamInfoViewModel teamInfo)
    {
        base.cmdRed(teamInfo);

        // The intention is set before the copy, and cmdTrain reads it to choose which character's
        // save fields to change.
        teamInfo.CharacterIntention = CharacterIntention.Red;
        
        teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.RedDamage;
        teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.RedSpecial;
        teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.RedReload;
        teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.RedClip;
        teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.RedFireRate;
    }

    /// <summary>
    /// Purple counterpart of cmdRed.
    /// </summary>
    public override void cmdPurple(TeamInfoViewModel teamInfo)
    {
        base.cmdPurple(teamInfo);

        teamInfo.CharacterIntention = CharacterIntention.Purple;
        
        teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.PurpleDamage;
        teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.PurpleSpecial;
        teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.PurpleReload;
        teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.PurpleClip;
        teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.PurpleFireRate;
    }

    /// <summary>
    /// Green counterpart of cmdRed.
    /// </summary>
    public override void cmdGreen(TeamInfoViewModel teamInfo)
    {
        base.cmdGreen(teamInfo);

        teamInfo.CharacterIntention = CharacterIntention.Green;
        
        teamInfo.Damage = ZombieSaveGame.InstanceTeamInfo.GreenDamage;
        teamInfo.Special = ZombieSaveGame.InstanceTeamInfo.GreenSpecial;
        teamInfo.Reload = ZombieSaveGame.InstanceTeamInfo.GreenReload;
        teamInfo.Clip = ZombieSaveGame.InstanceTeamInfo.GreenClip;
        teamInfo.Firerate = ZombieSaveGame.InstanceTeamInfo.GreenFireRate;
    }

    /// <summary>
    /// Selects Damage as the stat to train and refreshes the current character's own Damage field
    /// from the save. The shared Damage field is not touched here; the character command filled it.
    /// If no character has been picked, none of the three branches match and only TrainIntention
    /// changes.
    /// </summary>
    public override void cmdDamage(TeamInfoViewModel teamInfo)
    {
        base.cmdDamage(teamInfo);
        teamInfo.TrainIntention = TrainIntention.Damage;
        if (teamInfo.CharacterIntention == CharacterIntention.Red)
        {            
            teamInfo.RedDamage = ZombieSaveGame.InstanceTeamInfo.RedDamage;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Purple)
        {
            teamInfo.PurpleDamage = ZombieSaveGame.InstanceTeamInfo.PurpleDamage;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Green)
        {
            teamInfo.GreenDamage = ZombieSaveGame.InstanceTeamInfo.GreenDamage;
        }
    }

    /// <summary>
    /// Special counterpart of cmdDamage: sets the intention and refreshes only the selected
    /// character's Special field.
    /// </summary>
    public override void cmdSpecial(TeamInfoViewModel teamInfo)
    {
        base.cmdSpecial(teamInfo);
        teamInfo.TrainIntention = TrainIntention.Special;
        if (teamInfo.CharacterIntention == CharacterIntention.Red)
        {
            teamInfo.RedSpecial = ZombieSaveGame.InstanceTeamInfo.RedSpecial;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Purple)
        {
            teamInfo.PurpleSpecial = ZombieSaveGame.InstanceTeamInfo.PurpleSpecial;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Green)
        {
            teamInfo.GreenSpecial = ZombieSaveGame.InstanceTeamInfo.GreenSpecial;
        }
    }

    /// <summary>
    /// Reload counterpart of cmdDamage, refreshing only the selected character's Reload field.
    /// </summary>
    public override void cmdReload(TeamInfoViewModel teamInfo)
    {
        base.cmdReload(teamInfo);
        teamInfo.TrainIntention = TrainIntention.Reload;
        if (teamInfo.CharacterIntention == CharacterIntention.Red)
        {            
            teamInfo.RedReload = ZombieSaveGame.InstanceTeamInfo.RedReload;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Purple)
        {
            teamInfo.PurpleReload = ZombieSaveGame.InstanceTeamInfo.PurpleReload;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Green)
        {
            teamInfo.GreenReload = ZombieSaveGame.InstanceTeamInfo.GreenReload;
        }
    }

    /// <summary>
    /// Clip counterpart of cmdDamage, refreshing only the selected character's Clip field.
    /// </summary>
    public override void cmdClip(TeamInfoViewModel teamInfo)
    {
        base.cmdClip(teamInfo);
        teamInfo.TrainIntention = TrainIntention.Clip;
        if (teamInfo.CharacterIntention == CharacterIntention.Red)
        {            
            teamInfo.RedClip = ZombieSaveGame.InstanceTeamInfo.RedClip;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Purple)
        {
            teamInfo.PurpleClip = ZombieSaveGame.InstanceTeamInfo.PurpleClip;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Green)
        {
            teamInfo.GreenClip = ZombieSaveGame.InstanceTeamInfo.GreenClip;
        }
    }

    /// <summary>
    /// Firerate counterpart of cmdDamage; it reads the save's FireRate fields into the view model's
    /// Firerate fields.
    /// </summary>
    public override void cmdFirerate(TeamInfoViewModel teamInfo)
    {
        base.cmdFirerate(teamInfo);
        teamInfo.TrainIntention = TrainIntention.Firerate;
        if (teamInfo.CharacterIntention == CharacterIntention.Red)
        {            
            teamInfo.RedFirerate = ZombieSaveGame.InstanceTeamInfo.RedFireRate;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Purple)
        {
            teamInfo.PurpleFirerate = ZombieSaveGame.InstanceTeamInfo.PurpleFireRate;
        }
        if (teamInfo.CharacterIntention == CharacterIntention.Green)
        {
            teamInfo.GreenFirerate = ZombieSaveGame.InstanceTeamInfo.GreenFireRate;
        }
    }
}
