/*
 * Pays out prizes. Each prize command runs its base handler and writes -1 into that prize's entry
 * in the prizes save. It then adds the prize's money and diamond amounts, read from the view
 * model, to the main save's totals. Last, it executes the parent map menu's money and diamond
 * change commands. Every command uses the two save singletons and the map menu reached through
 * ParentMapMenu, always saving first and notifying the menu after. Nothing here checks whether a
 * prize was paid before, so the -1 write and the two totals are the only state changed.
 */
using UnityEngine;
using UniRx;


public class PrizesController : PrizesControllerBase
{
    public PrizesController() 
    {

    }

    /// <summary>
    /// No per-view-model setup is done; the amounts are read from the view model only when a
    /// command runs.
    /// </summary>
    public override void InitializePrizes( PrizesViewModel prizes){}

    public override void cmdZomHunter( PrizesViewModel prizes)
    {
        // The base handler runs first, before any save value changes.
        base.cmdZomHunter(prizes);

        // The -1 is written on every call, so a repeated command writes it again and pays the
        // amounts a second time.
        ZombieSaveGame.InstancePrizes.PrizesZomHunter = -1;

        // Amounts are added, not assigned: with Money at 500 and MoneyZomHunter at 200, Money
        // becomes 700, and a zero amount leaves the total unchanged.
        ZombieSaveGame.Instance.Money += prizes.MoneyZomHunter;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsZomHunter;

        // The menu's change commands run only after both totals are updated, so anything they read
        // from the save already includes this prize.
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdTrueAssassin( PrizesViewModel prizes)
    {
        base.cmdTrueAssassin(prizes);
        // Same sequence as cmdZomHunter: mark the entry -1, add both amounts, then notify the map
        // menu.
        ZombieSaveGame.InstancePrizes.PrizesTrueAssassin = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyTrueAssassin;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsTrueAssassin;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdWolfHater( PrizesViewModel prizes)
    {
        base.cmdWolfHater(prizes);
        ZombieSaveGame.InstancePrizes.PrizesWolfHater = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyWolfHater;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsWolfHater;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdBulletsHaveEyes( PrizesViewModel prizes)
    {
        base.cmdBulletsHaveEyes(prizes);
        ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyBulletsHaveEyes;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsBulletsHaveEyes;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdPowerInMyHands( PrizesViewModel prizes)
    {
        base.cmdPowerInMyHands(prizes);
        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyPowerInMyHands;

        // The diamond amount for this prize comes from DiamondsPowerInMyHand.
        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsPowerInMyHand;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);

    }

    public override void cmdBomberMan( PrizesViewModel prizes)
    {
        base.cmdBomberMan(prizes);
        ZombieSaveGame.InstancePrizes.PrizesBomberMan = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyBomberMan;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsBomberMan;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdRocky( PrizesViewModel prizes)
    {
        base.cmdRocky(prizes);
        ZombieSaveGame.InstancePrizes.PrizesRocky = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyRocky;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsRocky;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdTimeKeeper( PrizesViewModel prizes)
    {
        base.cmdTimeKeeper(prizes);
        ZombieSaveGame.InstancePrizes.PrizesTimeKeeper = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyTimeKeeper;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsTimeKeeper;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdPerfectTeam( PrizesViewModel prizes)
    {
        base.cmdPerfectTeam(prizes);
        ZombieSaveGame.InstancePrizes.PrizesPerfectTeam = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyPerfectTeam;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsPerfectTeam;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdMoneyCollector( PrizesViewModel prizes)
    {
        base.cmdMoneyCollector(prizes);
        ZombieSaveGame.InstancePrizes.PrizesMoneyCollector = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyMoneyCollector;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsMoneyCollector;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdDianomdsCollector( PrizesViewModel prizes)
    {
        base.cmdDianomdsCollector(prizes);
        // This command writes the PrizesDiamondsCollector entry and pays the DiamondsCollector
        // amounts.
        ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyDiamondsCollector;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsDiamondsCollector;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdTrueFriend( PrizesViewModel prizes)
    {
        base.cmdTrueFriend(prizes);
        ZombieSaveGame.InstancePrizes.PrizesTrueFriend = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyTrueFriend;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsTrueFriend;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);

    }

    public override void cmdDestroyer( PrizesViewModel prizes)
    {
        base.cmdDestroyer(prizes);
        // As in every command above, the menu is notified last.
        ZombieSaveGame.InstancePrizes.PrizesDestroyer = -1;

        ZombieSaveGame.Instance.Money += prizes.MoneyDestroyer;

        ZombieSaveGame.Instance.Diamonds += prizes.DiamondsDestroyer;

        ExecuteCommand(prizes.ParentMapMenu.cmdChangeMoney);
        ExecuteCommand(prizes.ParentMapMenu.cmdChangeDiamonds);

    }

}
