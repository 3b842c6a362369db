/*
 * Runs the upgrade shop. Each selection command records which of twenty upgrades is picked, both
 * as UpgradeIntention and as an index in EnableGameObject, and cmdUpgrade buys the picked upgrade.
 * Buying takes arg diamonds, runs the parent map menu's diamond command, then sets the matching
 * flag in ZombieSaveGame.InstanceUpgrade to 1. A selection command must run before cmdUpgrade,
 * because the purchase reads only UpgradeIntention.
 */
using UnityEngine;


public class UpgradeController : UpgradeControllerBase
{

    /// <summary>
    /// Empty: nothing is set up when the upgrade view model initializes, so UpgradeIntention and
    /// EnableGameObject keep their starting values until a selection command runs.
    /// </summary>
    public override void InitializeUpgrade(UpgradeViewModel upgrade)
    {
       
    }

    /// <summary>
    /// Charges first, then sets at most one flag, since each test checks a different value of the
    /// same intention and nothing in the method changes it.
    /// </summary>
    public override void cmdUpgrade(UpgradeViewModel upgrade, int arg)
    {
        base.cmdUpgrade(upgrade, arg);        

        // This method makes no balance check of its own, and the subtraction does not depend on
        // which flag matches, so buying an upgrade whose flag is already 1 still costs arg.
        ZombieSaveGame.Instance.Diamonds -= arg;
        // The parent map menu's diamond command runs after the subtraction, so it sees the new
        // balance, and before any flag is set.
        ExecuteCommand(upgrade.ParentMapMenu.cmdChangeDiamonds);
        
        
        // Each flag is set to 1, not incremented, so it records only bought or not bought; a
        // second purchase leaves it at 1.
        if (upgrade.UpgradeIntention == UpgradeIntention.PlayMoneyDropAmount)
        {
            ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.PlayStateReward)
        {
            ZombieSaveGame.InstanceUpgrade.PlayStateReward = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.PlayIncreaseCritChange)
        {
            ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.PlayIncreaseBaseHP)
        {
            // The save field is spelled PlayInCreaseBaseHP and the intention PlayIncreaseBaseHP;
            // both name this upgrade.
            ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP = 1;
        }
        
        // Bomb upgrades, which use indices 4 to 7 in the selection commands.
        if (upgrade.UpgradeIntention == UpgradeIntention.BombAOE)
        {
            ZombieSaveGame.InstanceUpgrade.BombAOE = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.BombDamage)
        {
            ZombieSaveGame.InstanceUpgrade.BombDamage = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.BombCooldown)
        {
            ZombieSaveGame.InstanceUpgrade.BombCooldown = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.BombMiniStun)
        {
            ZombieSaveGame.InstanceUpgrade.BombMiniStun = 1;
        }
        
        // Rocket upgrades, indices 8 to 11; cmdRocketDuble is the command that picks the
        // RocketDouble flag.
        if (upgrade.UpgradeIntention == UpgradeIntention.RocketAOE)
        {
            ZombieSaveGame.InstanceUpgrade.RocketAOE = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.RocketDamage)
        {
            ZombieSaveGame.InstanceUpgrade.RocketDamage = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.RocketCooldown)
        {
            ZombieSaveGame.InstanceUpgrade.RocketCooldown = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.RocketDouble)
        {
            ZombieSaveGame.InstanceUpgrade.RocketDouble = 1;
        }
        
        // StopTime upgrades, indices 12 to 15.
        if (upgrade.UpgradeIntention == UpgradeIntention.StopTimeFirtDuration)
        {
            ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.StopTimeFirtCooldown)
        {
            ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.StopTimeSecondDuration)
        {
            ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.StopTimeSecondCooldown)
        {
            ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown = 1;
        }
        
        // The remaining four upgrades, indices 16 to 19.
        if (upgrade.UpgradeIntention == UpgradeIntention.Sprint)
        {
            ZombieSaveGame.InstanceUpgrade.Sprint = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.Vanguard)
        {
            ZombieSaveGame.InstanceUpgrade.Vanguard = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.Captain)
        {
            ZombieSaveGame.InstanceUpgrade.Captain = 1;
        }
        if (upgrade.UpgradeIntention == UpgradeIntention.ComeToUs)
        {
            ZombieSaveGame.InstanceUpgrade.ComeToUs = 1;
        }
    }

    /// <summary>
    /// Every selection command follows one pattern: run the base command, store an index in
    /// EnableGameObject, then set UpgradeIntention. Indices run from 0 to 19 in the same order as
    /// the flags in cmdUpgrade, starting here with PlayMoneyDropAmount at 0.
    /// </summary>
    public override void cmdPlayMoneyDropAmount(UpgradeViewModel upgrade)
    {
        base.cmdPlayMoneyDropAmount(upgrade);
        // No two commands share an index, so the index alone tells which upgrade is picked.
        upgrade.EnableGameObject = 0;
        upgrade.UpgradeIntention = UpgradeIntention.PlayMoneyDropAmount;
    }
    public override void cmdPlayStateReward(UpgradeViewModel upgrade)
    {
        base.cmdPlayStateReward(upgrade);
        upgrade.EnableGameObject = 1;
        upgrade.UpgradeIntention = UpgradeIntention.PlayStateReward;
    }
    public override void cmdPlayIncreaseCritChange(UpgradeViewModel upgrade)
    {
        base.cmdPlayIncreaseCritChange(upgrade);
        upgrade.EnableGameObject = 2;
        upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseCritChange;
    }
    public override void cmdPlayIncreaseBaseHP(UpgradeViewModel upgrade)
    {
        base.cmdPlayIncreaseBaseHP(upgrade);
        upgrade.EnableGameObject = 3;
        upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseBaseHP;
    }

    /// <summary>
    /// Bomb selections start at index 4, right after the four Play upgrades.
    /// </summary>
    public override void cmdBombAOE(UpgradeViewModel upgrade)
    {
        base.cmdBombAOE(upgrade);
        upgrade.EnableGameObject = 4;
        upgrade.UpgradeIntention = UpgradeIntention.BombAOE;
    }
    public override void cmdBombDamage(UpgradeViewModel upgrade)
    {
        base.cmdBombDamage(upgrade);
        upgrade.EnableGameObject = 5;
        upgrade.UpgradeIntention = UpgradeIntention.BombDamage;
    }
    public override void cmdBombCooldown(UpgradeViewModel upgrade)
    {
        base.cmdBombCooldown(upgrade);
        upgrade.EnableGameObject = 6;
        upgrade.UpgradeIntention = UpgradeIntention.BombCooldown;
    }
    public override void cmdBombMiniStun(UpgradeViewModel upgrade)
    {
        base.cmdBombMiniStun(upgrade);
        upgrade.EnableGameObject = 7;
        upgrade.UpgradeIntention = UpgradeIntention.BombMiniStun;
    }
    public override void cmdRocketAOE(UpgradeViewModel upgrade)
    {
        base.cmdRocketAOE(upgrade);
        upgrade.EnableGameObject = 8;
        upgrade.UpgradeIntention = UpgradeIntention.RocketAOE;
    }
    public override void cmdRocketDamage(UpgradeViewModel upgrade)
    {
        base.cmdRocketDamage(upgrade);
        upgrade.EnableGameObject = 9;
        upgrade.UpgradeIntention = UpgradeIntention.RocketDamage;
    }
    public override void cmdRocketCooldown(UpgradeViewModel upgrade)
    {
        base.cmdRocketCooldown(upgrade);
        upgrade.EnableGameObject = 10;
        upgrade.UpgradeIntention = UpgradeIntention.RocketCooldown;
    }
    /// <summary>
    /// The method name reads Duble, but it selects RocketDouble at index 11.
    /// </summary>
    public override void cmdRocketDuble(UpgradeViewModel upgrade)
    {
        base.cmdRocketDuble(upgrade);
        upgrade.EnableGameObject = 11;
        upgrade.UpgradeIntention = UpgradeIntention.RocketDouble;
    }
    /// <summary>
    /// The command, the enum value and the save field all use the StopTimeFirt spelling.
    /// </summary>
    public override void cmdStopTimeFirtDuration(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeFirtDuration(upgrade);
        upgrade.EnableGameObject = 12;
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtDuration;
    }
    public override void cmdStopTimeFirtCooldown(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeFirtCooldown(upgrade);
        upgrade.EnableGameObject = 13;
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtCooldown;
    }
    public override void cmdStopTimeSecondDuration(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeSecondDuration(upgrade);
        upgrade.EnableGameObject = 14;
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondDuration;
    }
    public override void cmdStopTimeSecondCooldown(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeSecondCooldown(upgrade);
        upgrade.EnableGameObject = 15;
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondCooldown;
    }
    public override void cmdSprint(UpgradeViewModel upgrade)
    {
        base.cmdSprint(upgrade);
        upgrade.EnableGameObject = 16;
        upgrade.UpgradeIntention = UpgradeIntention.Sprint;
    }
    public override void cmdVanguard(UpgradeViewModel upgrade)
    {
        base.cmdVanguard(upgrade);
        upgrade.EnableGameObject = 17;
        upgrade.UpgradeIntention = UpgradeIntention.Vanguard;
    }
    public override void cmdCaptain(UpgradeViewModel upgrade)
    {
        base.cmdCaptain(upgrade);
        upgrade.EnableGameObject = 18;
        upgrade.UpgradeIntention = UpgradeIntention.Captain;
    }
    /// <summary>
    /// This is the last selection command; ComeToUs takes the highest index, 19.
    /// </summary>
    public override void cmdComeToUs(UpgradeViewModel upgrade)
    {
        base.cmdComeToUs(upgrade);
        upgrade.EnableGameObject = 19;
        upgrade.UpgradeIntention = UpgradeIntention.ComeToUs;
    }
}
