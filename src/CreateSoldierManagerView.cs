/*
 * Turns queued soldier counts into timed spawns for four soldier kinds across three lanes, and
 * keeps the cooldown, price and lane-arrow UI in step. When a queue count changes, its iNumbers
 * handler shows the count on a cooldown label and sets or clears the matching bShouldCreate flag
 * on CreateSoldierManager. Turning a flag on starts a UniRx interval tied to that flag property.
 * Each tick writes the lane into the shared positionSpawn, fires the spawn command and decrements
 * the count. The Create…View methods place each new soldier at whatever positionSpawn holds, while
 * Update drains the cooldown sprites of every lane whose local boolean is set.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UniRx;
using UniRx.Triggers;

public class CreateSoldierManagerView : CreateSoldierManagerViewViewBase
{

    /// <summary>
    /// Used only to turn viewport coordinates into a world position for the lane arrow.
    /// </summary>
    public UnityEngine.Camera mainCamera;

    #region Manager Data
    /// <summary>
    /// Both arrays are indexed by kind, then lane: 0–2 melee, 3–5 range, 6–8 bomb and 9–11 fly,
    /// each for lanes one to three, so both need at least twelve elements.
    /// </summary>
    public UISprite[] SpriteCooldown;
    public UILabel[] LabelCooldown;
    #endregion

    #region View Prefab Name
    /// <summary>
    /// Prefab names handed to InstantiateView by the matching Create…View method.
    /// </summary>
    public string SoldierRangeName;
    public string SoldierMeleeName;
    public string SoldierBombName;
    public string SoldierFlyName;
    #endregion

    #region Update Price
    /// <summary>
    /// Indexed 0 melee, 1 range, 2 bomb and 3 fly; UpdatePriceSoldier sets only their colours.
    /// </summary>
    public UILabel[] LabelPrice;
    /// <summary>
    /// Moved by ChangePositionWithViewPort to point at the lane picked by the SelectLane methods.
    /// </summary>
    public GameObject ArrowLaneSelect;
    public UILabel lbSoldierMeleePrice;
    public UILabel lbSoldierRangePrice;
    public UILabel lbSoldierFlyPrice;
    public UILabel lbSoldierBombPrice;
    #endregion

    /// <summary>
    /// These twelve booleans mirror the manager's bShouldCreate flags. Each one is set true when
    /// its flag turns on and false when the flag turns off, and Update drains a lane's cooldown
    /// sprite only while its boolean is true.
    /// </summary>
    private Boolean bMeleeLaneOne;
    private Boolean bMeleeLaneTwo;
    private Boolean bMeleeLaneThree;

    private Boolean bRangeLaneOne;
    private Boolean bRangeLaneTwo;
    private Boolean bRangeLaneThree;

    private Boolean bBombLaneOne;
    private Boolean bBombLaneTwo;
    private Boolean bBombLaneThree;

    private Boolean bFlyLaneOne;
    private Boolean bFlyLaneTwo;
    private Boolean bFlyLaneThree;

    /// <summary>
    /// Written as 0, 1 or 2 by the fly interval ticks just before the spawn command, and read by
    /// CreateSoldierFlyView to send the new flyer to the lane that spawned it.
    /// </summary>
    private int flyPosition = 0;

    /// <summary>
    /// A single spawn point shared by every kind and lane. Each tick overwrites it right before
    /// executing its spawn command, so a view must read it when it is created, before another
    /// lane's tick changes it.
    /// </summary>
    private Vector3 positionSpawn = Vector3.zero;

    public override void Start()
    {
        base.Start();
        // Price label texts are written once here; afterwards only their colours change, in
        // UpdatePriceSoldier.
        lbSoldierMeleePrice.text = _SoldierMeleePrice.ToString();
        lbSoldierRangePrice.text = _SoldierRangePrice.ToString();
        lbSoldierFlyPrice.text = _SoldierFlyPrice.ToString();
        lbSoldierBombPrice.text = _SoldierBombPrice.ToString();
        // Price colours are refreshed whenever the buy money changes, not every frame, until the
        // view is destroyed.
        ZombieExtentionSingleton.Instance.MoneyForBuySoldierChangedNotification += UpdatePriceSoldier;
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Removes the handler added in Start so the singleton stops calling into this destroyed
        // view.
        ZombieExtentionSingleton.Instance.MoneyForBuySoldierChangedNotification -= UpdatePriceSoldier;
    }

    #region Range
    public override ViewBase CreateSoldierRangeView(SoldierRangeViewModel item)
    {
        var view = InstantiateView(SoldierRangeName, item);
        // Detaching from the manager's hierarchy lets the soldier be positioned and moved in world
        // space on its own.
        view.transform.parent = null;
        // positionSpawn holds the lane position written by the interval tick that fired the spawn
        // command.
        view.transform.position = positionSpawn;
        view.InitializeData(view.ViewModelObject);
        return view;
    }

    /// <summary>
    /// The Added and Removed overrides in each region only forward to the base class.
    /// </summary>
    public override void SoldierRangeAdded(ViewBase item)
    {
        base.SoldierRangeAdded(item);
    }

    public override void SoldierRangeRemoved(ViewBase item)
    {
        base.SoldierRangeRemoved(item);
    }
    #endregion
    #region Melee
    public override ViewBase CreateSoldierMeleeView(SoldierMeleeViewModel item)
    {
        var view = InstantiateView(SoldierMeleeName, item);
        view.transform.parent = null;
        view.transform.position = positionSpawn;
        view.InitializeData(view.ViewModelObject);
        return view;
    }

    public override void SoldierMeleeAdded(ViewBase item)
    {
        base.SoldierMeleeAdded(item);
    }

    public override void SoldierMeleeRemoved(ViewBase item)
    {
        base.SoldierMeleeRemoved(item);
    }
    #endregion
    #region Bomb
    public override ViewBase CreateSoldierBombView(SoldierBombViewModel item)
    {
        var view = InstantiateView(SoldierBombName, item);
        view.transform.parent = null;
        view.transform.position = positionSpawn;
        view.InitializeData(view.ViewModelObject);
        return view;
    }

    public override void SoldierBombAdded(ViewBase item)
    {
        base.SoldierBombAdded(item);
    }

    public override void SoldierBombRemoved(ViewBase item)
    {
        base.SoldierBombRemoved(item);
    }
    #endregion
    #region Fly
    public override ViewBase CreateSoldierFlyView(SoldierFlyViewModel item)
    {
        var view = InstantiateView(SoldierFlyName, item);
        view.transform.parent = null;
        view.transform.position = positionSpawn;
        view.InitializeData(view.ViewModelObject);

        // Example: a lane two fly tick sets flyPosition to 1 before spawning, so the new view runs
        // ExecutecmdLaneTwo. A value outside 0–2 would match no case, and no lane command would
        // run.
        switch(flyPosition)
        {
            case 0:
                ViewExtensions.GetView<SoldierFlyView>(view.gameObject).ExecutecmdLaneOne();
                break;
            case 1:
                 ViewExtensions.GetView<SoldierFlyView>(view.gameObject).ExecutecmdLaneTwo();
                 break;
            case 2:
                 ViewExtensions.GetView<SoldierFlyView>(view.gameObject).ExecutecmdLaneThree();
                 break;
        }
         
        return view;
    }

    public override void SoldierFlyAdded(ViewBase item)
    {
        base.SoldierFlyAdded(item);
    }

    public override void SoldierFlyRemoved(ViewBase item)
    {
        base.SoldierFlyRemoved(item);
    }
    #endregion

    #region I Numbers
    /// <summary>
    /// The count appears on LabelCooldown[3], the range lane one slot. A non-zero count sets the
    /// flag only when it is off, so only the off-to-on step writes true. A zero count clears the
    /// flag. Example: the count goes from 0 to 2 and the flag turns on. A tick lowers it to 1, and
    /// the flag stays on. The next tick lowers it to 0, and the flag is cleared, ending that lane's
    /// interval.
    /// </summary>
    public override void iNumbersSoldierRangeLaneOneChanged(int value)
    {
        base.iNumbersSoldierRangeLaneOneChanged(value);
        LabelCooldown[3].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierRangeLaneOne == false)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneOne = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneOne = false;
        }
    }
    /// <summary>
    /// Same pattern as range lane one, shown on LabelCooldown[0] for melee lane one.
    /// </summary>
    public override void iNumbersSoldierMeleeLaneOneChanged(int value)
    {
        base.iNumbersSoldierMeleeLaneOneChanged(value);
        LabelCooldown[0].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierMeleeLaneOne == false)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneOne = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneOne = false;
        }
    }

    /// <summary>
    /// Bomb lane one uses slot 6 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierBombLaneOneChanged(int value)
    {
        base.iNumbersSoldierBombLaneOneChanged(value);
        LabelCooldown[6].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierBombLaneOne == false)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneOne = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneOne = false;
        }
    }
    /// <summary>
    /// Fly lane one uses slot 9 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierFlyLaneOneChanged(int value)
    {
        base.iNumbersSoldierFlyLaneOneChanged(value);
        LabelCooldown[9].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierFlyLaneOne == false)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneOne = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneOne = false;
        }
    }

    /// <summary>
    /// Range lane two uses slot 4. The method and manager property spelled with "Solider" are the
    /// same ones the range lane two tick decrements.
    /// </summary>
    public override void iNumbersSoliderRangeLaneTwoChanged(int value)
    {
        base.iNumbersSoliderRangeLaneTwoChanged(value);
        LabelCooldown[4].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierRangeLaneTwo == false)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneTwo = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneTwo = false;
        }
    }
    /// <summary>
    /// Melee lane two uses slot 1 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierMeleeLaneTwoChanged(int value)
    {
        base.iNumbersSoldierMeleeLaneTwoChanged(value);
        LabelCooldown[1].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierMeleeLaneTwo == false)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneTwo = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneTwo = false;
        }
    }
    /// <summary>
    /// Bomb lane two uses slot 7 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierBombLaneTwoChanged(int value)
    {
        base.iNumbersSoldierBombLaneTwoChanged(value);
        LabelCooldown[7].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierBombLaneTwo == false)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneTwo = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneTwo = false;
        }
    }
    /// <summary>
    /// Fly lane two uses slot 10 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierFlyLaneTwoChanged(int value)
    {
        base.iNumbersSoldierFlyLaneTwoChanged(value);
        LabelCooldown[10].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierFlyLaneTwo == false)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneTwo = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneTwo = false;
        }
    }
    /// <summary>
    /// Range lane three uses slot 5 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierRangeLaneThreeChanged(int value)
    {
        base.iNumbersSoldierRangeLaneThreeChanged(value);
        LabelCooldown[5].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierRangeLaneThree == false)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneThree = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierRangeLaneThree = false;
        }
    }
    /// <summary>
    /// Melee lane three uses slot 2 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierMeleeLaneThreeChanged(int value)
    {
        base.iNumbersSoldierMeleeLaneThreeChanged(value);
        LabelCooldown[2].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierMeleeLaneThree == false)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneThree = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierMeleeLaneThree = false;
        }
    }
    /// <summary>
    /// Bomb lane three uses slot 8 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierBombLaneThreeChanged(int value)
    {
        base.iNumbersSoldierBombLaneThreeChanged(value);
        LabelCooldown[8].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierBombLaneThree == false)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneThree = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierBombLaneThree = false;
        }
    }
    /// <summary>
    /// Fly lane three uses slot 11 of the cooldown labels.
    /// </summary>
    public override void iNumbersSoldierFlyLaneThreeChanged(int value)
    {
        base.iNumbersSoldierFlyLaneThreeChanged(value);
        LabelCooldown[11].text = value.ToString();
        if (value != 0 && CreateSoldierManager.bShouldCreateSoldierFlyLaneThree == false)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneThree = true;
        }
        if (value == 0)
        {
            CreateSoldierManager.bShouldCreateSoldierFlyLaneThree = false;
        }
    }
    #endregion

    #region Flags Lane One
    /// <summary>
    /// Turning the flag on fills the sprite, starts draining it in Update and starts an interval
    /// whose period is the configured range cooldown. Turning it off stops the draining.
    /// </summary>
    public override void bShouldCreateSoldierRangeLaneOneChanged(bool value)
    {
        base.bShouldCreateSoldierRangeLaneOneChanged(value);
        if(value == true)
        {
            // Starts the drain from full so the sprite empties over exactly one interval period.
            SpriteCooldown[3].fillAmount = 1;
            bRangeLaneOne = true;
            // Observable.Interval emits its first tick only after one full period, so the first
            // soldier appears one cooldown after the flag turns on, not at once.
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierRangeCooldownTime))
               .Subscribe(_ => {
                   // Set before the spawn command so the created view picks up lane one's
                   // position.
                   positionSpawn = CreateSoldierManager.LaneOnePosition;
                   ExecutecmdSpawnSoldierRange();
                   // Lowering the count triggers iNumbersSoldierRangeLaneOneChanged, which updates
                   // the label and clears the flag once the count reaches 0.
                   CreateSoldierManager.iNumbersSoldierRangeLaneOne -= 1;
                   // The fill is restored only while soldiers remain queued. Example with a 5 s
                   // cooldown and a count of 2: the sprite drains for 5 s and the first tick
                   // spawns, leaving 1, so the fill is reset to 1. After another 5 s the second
                   // tick leaves 0, so the fill is not reset and the cleared flag stops the
                   // draining.
                   if (CreateSoldierManager.iNumbersSoldierRangeLaneOne >= 1)
                   {
                       SpriteCooldown[3].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierRangeLaneOneProperty, true);
        }
        else
        {
            bRangeLaneOne = false;
        }
    }

    /// <summary>
    /// Melee lane one follows the range pattern with slot 0 and the melee cooldown time.
    /// </summary>
    public override void bShouldCreateSoldierMeleeLaneOneChanged(bool value)
    {
        base.bShouldCreateSoldierMeleeLaneOneChanged(value);
        if(value == true)
        {
            SpriteCooldown[0].fillAmount = 1f;
            bMeleeLaneOne = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierMeleeCooldownTime))
                .Subscribe(_ => {
                    positionSpawn =CreateSoldierManager.LaneOnePosition; 
                    ExecutecmdSpawnSoldierMelee();
                    CreateSoldierManager.iNumbersSoldierMeleeLaneOne -= 1;
                    if (CreateSoldierManager.iNumbersSoldierMeleeLaneOne >= 1)
                    {
                        SpriteCooldown[0].fillAmount = 1;
                    }
                }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierMeleeLaneOneProperty, true);
        }
        else
        {
            bMeleeLaneOne = false;
        }
    }

    /// <summary>
    /// Bomb lane one follows the same pattern with slot 6 and the bomb cooldown time.
    /// </summary>
    public override void bShouldCreateSoldierBombLaneOneChanged(bool value)
    {
        base.bShouldCreateSoldierBombLaneOneChanged(value);
        if (value == true)
        {
            SpriteCooldown[6].fillAmount = 1f;
            bBombLaneOne = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierBombCooldownTime))
               .Subscribe(_ => {
                   positionSpawn = CreateSoldierManager.LaneOnePosition;
                   ExecutecmdSpawnSoldierBomb();
                   CreateSoldierManager.iNumbersSoldierBombLaneOne -= 1;
                   if (CreateSoldierManager.iNumbersSoldierBombLaneOne >= 1)
                   {
                       SpriteCooldown[6].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierBombLaneOneProperty, true);
        }
        else
        {
            bBombLaneOne = false;
        }
    }
    /// <summary>
    /// Fly lane one also records flyPosition before spawning, because CreateSoldierFlyView chooses
    /// the flyer's lane from it rather than from positionSpawn.
    /// </summary>
    public override void bShouldCreateSoldierFlyLaneOneChanged(bool value)
    {
        base.bShouldCreateSoldierFlyLaneOneChanged(value);
        if(value == true)
        {
            SpriteCooldown[9].fillAmount = 1f;
            bFlyLaneOne = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierFlyCooldownTime))
               .Subscribe(_ => {
                   // Must be written before ExecutecmdSpawnSoldierFly; otherwise the flyer would
                   // take the lane left by the previous fly tick.
                   flyPosition = 0;
                   positionSpawn = CreateSoldierManager.LaneOnePosition;
                   ExecutecmdSpawnSoldierFly();
                   CreateSoldierManager.iNumbersSoldierFlyLaneOne -= 1;
                   if (CreateSoldierManager.iNumbersSoldierFlyLaneOne >= 1)
                   {
                       SpriteCooldown[9].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierFlyLaneOneProperty, true);
            }
        else
        {
            bFlyLaneOne = false;
        }
    }
    #endregion

    #region Flags Lane Two
    /// <summary>
    /// Range lane two uses slot 4 and LaneTwoPosition, and decrements the "Solider" spelled count.
    /// </summary>
    public override void bShouldCreateSoldierRangeLaneTwoChanged(bool value)
    {
        base.bShouldCreateSoldierRangeLaneTwoChanged(value);
        if (value == true)
        {
            SpriteCooldown[4].fillAmount = 1;
            bRangeLaneTwo = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierRangeCooldownTime))
               .Subscribe(_ =>
               {
                   positionSpawn = CreateSoldierManager.LaneTwoPosition;
                   ExecutecmdSpawnSoldierRange();
                   CreateSoldierManager.iNumbersSoliderRangeLaneTwo -= 1;
                   if (CreateSoldierManager.iNumbersSoliderRangeLaneTwo >= 1)
                   {
                       SpriteCooldown[4].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierRangeLaneTwoProperty, true);
        }
        else
        {
            bRangeLaneTwo = false;
        }
    }

    /// <summary>
    /// Melee lane two uses slot 1 and LaneTwoPosition.
    /// </summary>
    public override void bShouldCreateSoldierMeleeLaneTwoChanged(bool value)
    {
        base.bShouldCreateSoldierMeleeLaneTwoChanged(value);
        if (value == true)
        {
            SpriteCooldown[1].fillAmount = 1f;
            bMeleeLaneTwo = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierMeleeCooldownTime))
                .Subscribe(_ => {
                    positionSpawn = CreateSoldierManager.LaneTwoPosition;
                    ExecutecmdSpawnSoldierMelee();
                    CreateSoldierManager.iNumbersSoldierMeleeLaneTwo -= 1;
                    if (CreateSoldierManager.iNumbersSoldierMeleeLaneTwo >= 1)
                    {
                        SpriteCooldown[1].fillAmount = 1;
                    }
                }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierMeleeLaneTwoProperty, true);
        }
        else
        {
            bMeleeLaneTwo = false;
        }
    }

    /// <summary>
    /// Bomb lane two uses slot 7 and LaneTwoPosition.
    /// </summary>
    public override void bShouldCreateSoldierBombLaneTwoChanged(bool value)
    {
        base.bShouldCreateSoldierBombLaneTwoChanged(value);
        if (value == true)
        {
            SpriteCooldown[7].fillAmount = 1f;
            bBombLaneTwo = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierBombCooldownTime))
               .Subscribe(_ => {
                   positionSpawn = CreateSoldierManager.LaneTwoPosition;
                   ExecutecmdSpawnSoldierBomb();
                   CreateSoldierManager.iNumbersSoldierBombLaneTwo -= 1;
                   if (CreateSoldierManager.iNumbersSoldierBombLaneTwo >= 1)
                   {
                       SpriteCooldown[7].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierBombLaneTwoProperty, true);
        }
        else
        {
            bBombLaneTwo = false;
        }
    }
    /// <summary>
    /// Fly lane two uses slot 10, LaneTwoPosition and flyPosition 1.
    /// </summary>
    public override void bShouldCreateSoldierFlyLaneTwoChanged(bool value)
    {
        base.bShouldCreateSoldierFlyLaneTwoChanged(value);
        if (value == true)
        {
            SpriteCooldown[10].fillAmount = 1f;
            bFlyLaneTwo = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierFlyCooldownTime))
               .Subscribe(_ => 
               {
                   flyPosition = 1;
                   positionSpawn = CreateSoldierManager.LaneTwoPosition; 
                   ExecutecmdSpawnSoldierFly();
                   CreateSoldierManager.iNumbersSoldierFlyLaneTwo -= 1;
                   if (CreateSoldierManager.iNumbersSoldierFlyLaneTwo >= 1)
                   {
                       SpriteCooldown[10].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierFlyLaneTwoProperty, true);
        }
        else
        {
            bFlyLaneTwo = false;
        }
    }
    #endregion 
    #region Flags Lane Three
    /// <summary>
    /// Range lane three uses slot 5 and the manager's LaneThreePostion field.
    /// </summary>
    public override void bShouldCreateSoldierRangeLaneThreeChanged(bool value)
    {
        base.bShouldCreateSoldierRangeLaneThreeChanged(value);
        if (value == true)
        {
            SpriteCooldown[5].fillAmount = 1;
            bRangeLaneThree = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierRangeCooldownTime))
               .Subscribe(_ => { 
                   positionSpawn = CreateSoldierManager.LaneThreePostion; 
                   ExecutecmdSpawnSoldierRange();
                   CreateSoldierManager.iNumbersSoldierRangeLaneThree -= 1;
                   if (CreateSoldierManager.iNumbersSoldierRangeLaneThree >= 1)
                   {
                       SpriteCooldown[5].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierRangeLaneThreeProperty, true);
        }
        else
        {
            bRangeLaneThree = false;
        }
    }

    /// <summary>
    /// Melee lane three uses slot 2 and LaneThreePostion.
    /// </summary>
    public override void bShouldCreateSoldierMeleeLaneThreeChanged(bool value)
    {
        base.bShouldCreateSoldierMeleeLaneThreeChanged(value);
        if (value == true)
        {
            SpriteCooldown[2].fillAmount = 1f;
            bMeleeLaneThree = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierMeleeCooldownTime))
                .Subscribe(_ =>
                {
                    positionSpawn = CreateSoldierManager.LaneThreePostion;
                    ExecutecmdSpawnSoldierMelee();
                    CreateSoldierManager.iNumbersSoldierMeleeLaneThree -= 1;
                    if (CreateSoldierManager.iNumbersSoldierMeleeLaneThree >= 1)
                    {
                        SpriteCooldown[2].fillAmount = 1;
                    }
                }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierMeleeLaneThreeProperty, true);
        }
        else
        {
            bMeleeLaneThree = false;
        }
    }

    /// <summary>
    /// Bomb lane three uses slot 8 and LaneThreePostion.
    /// </summary>
    public override void bShouldCreateSoldierBombLaneThreeChanged(bool value)
    {
        base.bShouldCreateSoldierBombLaneThreeChanged(value);
        if (value == true)
        {
            SpriteCooldown[8].fillAmount = 1f;
            bBombLaneThree = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierBombCooldownTime))
               .Subscribe(_ => {
                   positionSpawn = CreateSoldierManager.LaneThreePostion; 
                   ExecutecmdSpawnSoldierBomb();
                   CreateSoldierManager.iNumbersSoldierBombLaneThree -= 1;
                   if (CreateSoldierManager.iNumbersSoldierBombLaneThree >= 1)
                   {
                       SpriteCooldown[8].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierBombLaneThreeProperty, true);
        }
        else
        {
            bBombLaneThree = false;
        }
    }

    /// <summary>
    /// Fly lane three uses slot 11, LaneThreePostion and flyPosition 2.
    /// </summary>
    public override void bShouldCreateSoldierFlyLaneThreeChanged(bool value)
    {
        base.bShouldCreateSoldierFlyLaneThreeChanged(value);
        if (value == true)
        {
            SpriteCooldown[11].fillAmount = 1f;
            bFlyLaneThree = true;
            Observable.Interval(TimeSpan.FromSeconds(ZombieGameConfig.Instance.SoldierFlyCooldownTime))
               .Subscribe(_ =>
               {
                   flyPosition = 2;
                   positionSpawn = CreateSoldierManager.LaneThreePostion;
                   ExecutecmdSpawnSoldierFly();
                   CreateSoldierManager.iNumbersSoldierFlyLaneThree -= 1;
                   if (CreateSoldierManager.iNumbersSoldierFlyLaneThree >= 1)
                   {
                       SpriteCooldown[11].fillAmount = 1;
                   }
               }).DisposeWhenChanged(CreateSoldierManager.bShouldCreateSoldierFlyLaneThreeProperty, true);
        }
        else
        {
            bFlyLaneThree = false;
        }
    }
    #endregion

    /// <summary>
    /// Each active lane subtracts deltaTime divided by its kind's cooldown, so a full fill of 1
    /// empties in one cooldown, matching the interval period. Example: with a 4 s cooldown at 60
    /// frames per second, each frame removes about 1/60/4 ≈ 0.0042.
    /// </summary>
    public override void Update()
    {
        base.Update();
        if (bMeleeLaneOne == true)
        {
            SpriteCooldown[0].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierMeleeCooldownTime;
        }
        if (bMeleeLaneTwo == true)
        {
            SpriteCooldown[1].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierMeleeCooldownTime;
        }
        if (bMeleeLaneThree == true)
        {
            SpriteCooldown[2].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierMeleeCooldownTime;
        }

        if (bRangeLaneOne == true)
        {
            SpriteCooldown[3].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierRangeCooldownTime;
        }
        if (bRangeLaneTwo == true)
        {
            SpriteCooldown[4].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierRangeCooldownTime;
        }
        if (bRangeLaneThree == true)
        {
            SpriteCooldown[5].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierRangeCooldownTime;
        }

        if (bBombLaneOne == true)
        {
            SpriteCooldown[6].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierBombCooldownTime;
        }
        if (bBombLaneTwo == true)
        {
            SpriteCooldown[7].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierBombCooldownTime;
        }
        if (bBombLaneThree == true)
        {
            SpriteCooldown[8].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierBombCooldownTime;
        }

        if (bFlyLaneOne == true)
        {
            SpriteCooldown[9].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierFlyCooldownTime;
        }
        if (bFlyLaneTwo == true)
        {
            SpriteCooldown[10].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierFlyCooldownTime;
        }
        if (bFlyLaneThree == true)
        {
            SpriteCooldown[11].fillAmount -= Time.deltaTime / ZombieGameConfig.Instance.SoldierFlyCooldownTime;
        }

    }
    #region Select Lane
    public void SelectLaneOne()
    {
        // Viewport coordinates are fractions of the screen measured from the bottom-left. Lane
        // one's arrow sits 30% across and 47% up, and lanes two and three sit lower. The arrow
        // moves before the select command runs.
        ChangePositionWithViewPort(0.3f, 0.47f);
        ExecutecmdSelectLaneOne();
    }

    public void SelectLaneTwo()
    {
        ChangePositionWithViewPort(0.27f, 0.33f);
        ExecutecmdSelectLaneTwo();
    }

    public void SelectLaneThree()
    {
        ChangePositionWithViewPort(0.25f, 0.2f);
        ExecutecmdSelectLaneThree();
    }

    // Hàm xài để set vị trí của object trên ViewPort Port. Pass trong 2 arguments tọa độ viewport.
    public void ChangePositionWithViewPort(float x, float y)
    {
        // Using the near clip plane as depth gives a point on the camera's near plane, whose x and
        // y are the world position for the viewport point.
        Vector3 p = mainCamera.ViewportToWorldPoint(new Vector3(x, y, mainCamera.nearClipPlane));
        // The world x and y are applied as the arrow's world position, and z is forced to 0 so the
        // arrow stays on the UI plane.
        ArrowLaneSelect.transform.position = new Vector3(p.x, p.y, 0f);
    }
    #endregion
    #region Buy Soldier / Update Price
    public void CreateSoldierRange()
    {
        // Buying requires the price to be at most the shared buy money, so equal values buy. For
        // example, price 50 with money 50 buys, and with money 49 nothing happens.
        if(_SoldierRangePrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            ExecutecmdCreateSoldierRange();
        }
    }

    /// <summary>
    /// The melee purchase uses the same price-versus-money test as range.
    /// </summary>
    public void CreateSoldierMelee()
    {
        if (_SoldierMeleePrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            ExecutecmdCreateSoldierMelee();
        }
    }

    /// <summary>
    /// The bomb purchase uses the same price-versus-money test.
    /// </summary>
    public void CreateSoldierBomb()
    {
        if (_SoldierBombPrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            ExecutecmdCreateSoldierBomb();
        }
    }

    /// <summary>
    /// The fly purchase uses the same price-versus-money test.
    /// </summary>
    public void CreateSoldierFly()
    {
        if (_SoldierFlyPrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            ExecutecmdCreateSoldierFly();
        }
    }

    /// <summary>
    /// Each label is coloured with the same test the Create methods use, green when affordable and
    /// red otherwise. The colour therefore shows whether tapping that soldier would buy it.
    /// </summary>
    public void UpdatePriceSoldier(int money)
    {
        if(_SoldierMeleePrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            LabelPrice[0].color = Color.green;
        }else{
            LabelPrice[0].color = Color.red;
        }

        if (_SoldierRangePrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            LabelPrice[1].color = Color.green;
        }
        else
        {
            LabelPrice[1].color = Color.red;
        }

        if (_SoldierBombPrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            LabelPrice[2].color = Color.green;
        }
        else
        {
            LabelPrice[2].color = Color.red;
        }

        if (_SoldierFlyPrice <= ZombieExtentionSingleton.Instance.MoneyForBuySoldier)
        {
            LabelPrice[3].color = Color.green;
        }
        else
        {
            LabelPrice[3].color = Color.red;
        }
    }
    #endregion
}
