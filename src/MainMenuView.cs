/*
 * Drives the main menu: the start screen with its door and button group, the level map, the
 * settings and about panels, the quit dialog, two daily money gifts and the first-run tutorials.
 * Screen changes are chains of NGUI tweens, where a step plays a tween and registers the next step
 * as that tween's on-finished callback. Map and start transitions play the two loading panels in
 * reverse, swap the screens by scale, and play the panels forward again. Money and diamond events
 * on ZombieSaveGame.Instance update labels, feed the prize collectors and trigger tutorials, while
 * the daily gift timers keep tick stamps in PlayerPrefs and count down with UniRx observables
 * bound to this GameObject.
 */
using UnityEngine;
using System.Collections;
using I2.Loc;
using UniRx;
using System;


public class MainMenuView : MainMenuViewViewBase
{
	public TweenPosition TPButtonGroup;
	public TweenPosition TPDoor;
	public TweenPosition TPButtonBack;
	public GameObject goCharacter;
	public GameObject goAbout;
	public GameObject goSetting;
	public GameObject Tutorial;
	public TweenPosition TweenPositionLoadingUp;
	public TweenPosition TweenPositionLoadingDown;
	
	public BoxCollider2D backgroundCollider;
	public GameObject QuitScreen;
    public GameObject StartScreen;
    public GameObject MapScreen;
    
    public TweenPosition SettingScreen;
    public TweenPosition AboutScreen;
    public TweenPosition TweenPositionAboutLabel;
    
    public BoxCollider2D[] ButtonBoxCollider;
    public UISprite[] ButtonSprite;
    public UILabel[] ButtonNumberLevel;
    public TweenColor[] TweenColorSelectLevel;
    public GameObject[] DiamondsRange;
    public UILabel LabelMoney;
    public UILabel LabelDiamonds;
    public TweenPosition[] MapTweenPosition;
    public TweenAlpha TweenAlphaPopup;
    public TweenPosition TweenPositionPopup;
    public TweenAlpha TweenAlphaBackground;
    
    
    /// <summary>
    /// The seven day-gift slots, with a collider, sprite and label each. Slot i is the (i+1)th day,
    /// chosen through the NumbersDay pref.
    /// </summary>
    public BoxCollider2D[] BoxColliderButtonDailyGift = new BoxCollider2D[7];
    public UISprite[] SpriteButtonDailyGift = new UISprite[7];
    public UILabel[] LabelButtonDailyGift = new UILabel[7];
    
    public UILabel LabelCoundownDailyGiftTime;
    public UILabel LableCoundownDailyGiftDay;
    
    public BoxCollider2D ButtonCollider;
    public UISprite ButtonBackground;
    public UISprite ButtonDailyGiftDayBackground;
    public GameObject UIRoot;
    public GameObject EffectDailyMoney;
    
    public GameObject DailyGiftTimeNotification;
    public GameObject DailyGiftDayNotification;
    
    /// <summary>
    /// Money bonus for each of the seven days, copied from ZombieGameConfig in Start; bonusDay is
    /// read from here when a slot unlocks.
    /// </summary>
    private int[] bonusDayInit = new int[7];
    /// <summary>
    /// Bonus of the slot unlocked last, cached by the day countdown so that CountDownDayComplete
    /// pays that slot's amount.
    /// </summary>
    private int bonusDay;
    /// <summary>
    /// Running start delay used to stagger the map tweens in ComeToMapScreen and ButtonMenu.
    /// </summary>
    private float tweenPositionMapDelay;
    /// <summary>
    /// Balances seen at the previous change event, so the prize handlers can add only the increase
    /// since then.
    /// </summary>
    private int lastMoney;
    private int lastDiamonds;
    
    public GameObject TeamInfoTutorial;
    public GameObject UpgradeTutorial;
    /// <summary>
    /// Set once the team-info tutorial has been spawned; DiamondsChange reads it to decide whether
    /// the upgrade tutorial must wait.
    /// </summary>
    private bool checkTeamInfoTutorial;
    
    //select level
    public UISprite ZombieAvatar;
    public UILabel ZombieInfo;
    public UILabel NumberStage;
    public TweenPosition TweenPositionSelectPopup;
    public TweenAlpha TweenAlphaSelectPopup;
    public BoxCollider2D ColliderPopupLevel;
    public string[] StringInfomationZombie;
    public string[] SpriteNameAvatar;
    
    /// <summary>
    /// Scene name chosen in Selectlevel; LoadLevel passes it to ExecuteGoToPlayScene, so a level
    /// must be selected before loading.
    /// </summary>
    private string levelName;
    
    public override void Awake()
    {
        base.Awake();
        // StartFirstGame stays 0 until LoadLevel sets it, so the intro tutorial is added on every
        // menu load before the first level starts.
        if (PlayerPrefs.GetInt("StartFirstGame", 0) == 0)
        {
            NGUITools.AddChild(UIRoot, Tutorial);
        }
    }
    
    /// <summary>
    /// First step of the move to the map: removes itself from the door tween that called it, then
    /// plays the loading panels in reverse and continues in CompleteLoadingMap.
    /// </summary>
    public void StartLoadingMap() 
    {
        
        TPDoor.RemoveOnFinished(new EventDelegate(this.StartLoadingMap));
        TweenPositionLoadingUp.PlayReverse();
        TweenPositionLoadingDown.PlayReverse();
        TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(CompleteLoadingMap));
    }


    /// <summary>
    /// Runs with the loading panels shut: swaps the start screen for the map, arms the tutorial
    /// watchers, then waits one second before playing the panels forward.
    /// </summary>
    public void CompleteLoadingMap()
    {
        StartScreen.transform.localScale = Vector3.zero;
        MapScreen.transform.localScale = new Vector3(1,1,1);
        // Unsubscribing before the conditional subscribe keeps a handler from being attached twice
        // when the map is entered again. The pref flags stop it from being attached at all once
        // its tutorial has been shown.
        ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
        if (PlayerPrefs.GetInt("TeamInfoTrainFirst", 0) == 0)
            ZombieSaveGame.Instance.MoneyChangedNotification += MoneyChange;
        ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;
        if (PlayerPrefs.GetInt("UpgradeFirst", 0) == 0)
            ZombieSaveGame.Instance.DiamondsChangedNotification += DiamondsChange;
        // Self-assignment fires the change events at once, so a balance that already meets a
        // tutorial threshold triggers it without waiting for the next change.
        ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money;
        ZombieSaveGame.Instance.Diamonds = ZombieSaveGame.Instance.Diamonds;
        // wait 1s for change scene
        Observable.Timer(TimeSpan.FromSeconds(1.0f))
            .Subscribe(_ =>
                {
            
                    TweenPositionLoadingUp.PlayForward();
                    TweenPositionLoadingDown.PlayForward();
                    // ComeToMapScreen slides the map pieces in;
                    // RemoveEvenDelegateComeToFirstScreen runs when the lower panel finishes.
                    TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(ComeToMapScreen));
                    TweenPositionLoadingDown.SetOnFinished(new EventDelegate.Callback(RemoveEvenDelegateComeToFirstScreen));              
                });
        
    }
    
    
    /// <summary>
    /// Clears StartLoadingStart from the first map tween, which ButtonMenu registers on it when
    /// leaving the map.
    /// </summary>
    private void RemoveEvenDelegateComeToFirstScreen()
    {
        MapTweenPosition[0].RemoveOnFinished(new EventDelegate(this.StartLoadingStart));
    }
    
    
    /// <summary>
    /// Start of the way back from the map, reached when the first map tween finishes its reverse
    /// play in ButtonMenu.
    /// </summary>
    public void StartLoadingStart()
    {
        TweenPositionLoadingUp.PlayReverse();
        TweenPositionLoadingDown.PlayReverse();
        TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(CompleteLoadingStart));
    }
    
    /// <summary>
    /// Mirror of CompleteLoadingMap: with the panels shut, the map is hidden by scale and the start
    /// screen restored, and after one second the panels reopen and BackToFirtScreen brings the
    /// buttons back.
    /// </summary>
    public void CompleteLoadingStart()
    {
        MapScreen.transform.localScale = Vector3.zero;
        StartScreen.transform.localScale = new Vector3(1,1,1);
        

        // wait 1s for change scene
        Observable.Timer(TimeSpan.FromSeconds(1.0f))
            .Subscribe(_ =>
                {
                    TweenPositionLoadingUp.PlayForward();
                    TweenPositionLoadingDown.PlayForward();
                    TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(BackToFirtScreen));
                });
    }
    
    /// <summary>
    /// Plays the loading panels in reverse and starts the chosen level through LoadLevel once the
    /// upper panel finishes.
    /// </summary>
    public void StartLoadingPlayScene()
    {       
        TweenPositionLoadingUp.PlayReverse();
        TweenPositionLoadingDown.PlayReverse();
        TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(LoadLevel));
    }
     
     
    /// <summary>
    /// Closes the locked-level popup in the reverse order Selectlevel opened it: position right
    /// away, fade 0.2 s later.
    /// </summary>
    public void ClosePopupMap()
    {
        TweenAlphaPopup.delay = 0.2f;
        TweenAlphaPopup.PlayReverse();
        TweenPositionPopup.delay = 0f;
        TweenPositionPopup.PlayReverse();
    }
    
    
    /// <summary>
    /// Wipes every PlayerPrefs key, including the gift timestamps, NumbersDay, Level and the
    /// tutorial flags, so the next Start treats the game as new.
    /// </summary>
    public void ResetData()
    {
        PlayerPrefs.DeleteAll();
    }
    
    /// <summary>
    /// Loading panels have finished opening on a normal start: slides the button group in, then the
    /// door follows in CompleteStartButtonGroup.
    /// </summary>
    private void CompleteStarLoading()
    {
        TPButtonGroup.PlayForward();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(CompleteStartButtonGroup));
        TweenPositionLoadingUp.RemoveOnFinished(new EventDelegate(this.CompleteStarLoading));
    }
    
    private void CompleteStartButtonGroup()
    {
        TPDoor.PlayForward();
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.CompleteStartButtonGroup));
    }

    /// <summary>
    /// Sets up the menu: starts the level-map refresh, runs the opening animation, restores both
    /// daily gift timers from PlayerPrefs and hooks the balance events.
    /// </summary>
    public override void Start()
    {
        base.Start();
        StartCoroutine("CheckSelectLevel");
        goSetting.SetActive(false);
        // Without StartGameCheck the panels open and the start screen animates in; with it,
        // StartLoadingMap is called at once to head for the map.
        if (!ZombieExtentionSingleton.Instance.StartGameCheck) 
        {
            TweenPositionLoadingUp.PlayForward();
            TweenPositionLoadingDown.PlayForward();
            TweenPositionLoadingUp.delay = 0f;
            TweenPositionLoadingDown.delay = 0f;
            TweenPositionLoadingUp.SetOnFinished(new EventDelegate.Callback(CompleteStarLoading));
        }
        else 
        {
            TweenPositionLoadingUp.delay = 1f;
            TweenPositionLoadingDown.delay = 1f;
            TweenPositionLoadingUp.PlayForward();
            TweenPositionLoadingDown.PlayForward();
            TweenPositionLoadingUp.delay = 0f;
            TweenPositionLoadingDown.delay = 0f;
            StartLoadingMap();
        }
      
        // Hides the map half a second in, after Start has run; CompleteLoadingMap sets it back to
        // full scale when the map is entered.
        Observable.Timer(TimeSpan.FromMilliseconds(500f))
            .Subscribe(_ =>
                {
                    MapScreen.transform.localScale = Vector3.zero;
                });
        
        // Resets the time scale so tweens and the scaled-time UniRx timers run at normal speed on
        // entering the menu.
        Time.timeScale = 1f;
        
        
        bonusDayInit[0] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_1;
        bonusDayInit[1] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_2;
        bonusDayInit[2] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_3;
        bonusDayInit[3] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_4;
        bonusDayInit[4] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_5;
        bonusDayInit[5] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_6;
        bonusDayInit[6] = ZombieGameConfig.Instance.MoneyBonusDailyGiftDay_7;
        
        // When no timestamp has been saved yet, the current time is stored, so a first run begins
        // with the full wait for both gifts.
        if (PlayerPrefs.GetString("SaveTime") == string.Empty)
            PlayerPrefs.SetString("SaveTime",DateTime.Now.Ticks.ToString());
        
        if (PlayerPrefs.GetString("SaveTimeDay") == string.Empty)
            PlayerPrefs.SetString("SaveTimeDay",DateTime.Now.Ticks.ToString());
        
        //DailyGift(minus)
        if ((DateTime.Now.Ticks - Convert.ToInt64(PlayerPrefs.GetString("SaveTime",DateTime.Now.Ticks.ToString()))) / 10000000 > ZombieGameConfig.Instance.TimeWaitDailyGiftTime*60)
        {
            ButtonCollider.enabled = true;
            DailyGiftTimeNotification.SetActive(true);
            ButtonBackground.spriteName = "button_active";
        }
        else
        {
            // Elapsed seconds are passed on so the countdown shows only what is left: 1500 s
            // elapsed against 1800 s leaves 300 s.
            long time = (DateTime.Now.Ticks - Convert.ToInt64(PlayerPrefs.GetString("SaveTime",DateTime.Now.Ticks.ToString()))) / 10000000;
            CoundownTimeDailyGift(time);
        }
        
        //DailyGiftDay(plus)
        if((DateTime.Now.Ticks - Convert.ToInt64(PlayerPrefs.GetString("SaveTimeDay",DateTime.Now.Ticks.ToString()))) / 10000000 > 86400)
        {
            DailyGiftDayNotification.SetActive(true);
            ButtonDailyGiftDayBackground.spriteName = "button_active";
            CoundownTimeDailyGiftDay(86401);
        }
        else
        {
            long time = (DateTime.Now.Ticks - Convert.ToInt64(PlayerPrefs.GetString("SaveTimeDay",DateTime.Now.Ticks.ToString()))) / 10000000;
            CoundownTimeDailyGiftDay(time);
        }
        
        // Highest unlocked level index, 0 when nothing is saved; CheckSelectLevel and Selectlevel
        // read it.
        ZombieGetterandSetter.Level = PlayerPrefs.GetInt("Level");
        
        // These handlers stay subscribed for the view's whole life and are removed only in
        // OnDestroy.
        ZombieSaveGame.Instance.MoneyChangedNotification += PrizesMoneyChange;
        ZombieSaveGame.Instance.DiamondsChangedNotification += PrizesDiamondsChange;
        
        lastMoney = ZombieSaveGame.Instance.Money;
        lastDiamonds = ZombieSaveGame.Instance.Diamonds;
        // Self-assignment fires PrizesMoneyChange and PrizesDiamondsChange so the labels show the
        // saved totals; lastMoney and lastDiamonds were set first, so this call adds zero to
        // the collectors.
        ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money;
        ZombieSaveGame.Instance.Diamonds = ZombieSaveGame.Instance.Diamonds;
    }
    
    
    /// <summary>
    /// ZombieSaveGame.Instance outlives this view, so every handler added here or in
    /// CompleteLoadingMap is detached to keep events from reaching a destroyed object.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
        ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;
        
        ZombieSaveGame.Instance.MoneyChangedNotification -= PrizesMoneyChange;
        ZombieSaveGame.Instance.DiamondsChangedNotification -= PrizesDiamondsChange;
    }
    
    //=======MoneyDiamondsCollector==============
    
    private void PrizesMoneyChange(int money)
    {
        // The label always shows the current total; only a rise or no change adds the difference
        // to the collector. Example: lastMoney 100, Money 150 adds 50; a drop to 80 adds nothing
        // and makes 80 the new base.
        LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();
        if (lastMoney <= ZombieSaveGame.Instance.Money)
        {
            // A negative collector value is left untouched, which stops accumulation until
            // something else sets it to 0 or more.
            if (ZombieSaveGame.InstancePrizes.PrizesMoneyCollector >= 0)
                ZombieSaveGame.InstancePrizes.PrizesMoneyCollector += ZombieSaveGame.Instance.Money - lastMoney;
        }
        lastMoney = ZombieSaveGame.Instance.Money;
    }
    
    private void PrizesDiamondsChange(int diamonds)
    {
        // Same rule as PrizesMoneyChange, applied to diamonds and PrizesDiamondsCollector.
        LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();
        if (lastDiamonds <= ZombieSaveGame.Instance.Diamonds)
            {
            if (ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector >= 0)
                    ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector += ZombieSaveGame.Instance.Diamonds - lastDiamonds;
                }
                    
        lastDiamonds = ZombieSaveGame.Instance.Diamonds;
    }
    
    //=======Tutorial===========================
    
    
    public void MoneyChange(int money)
    {
        // The first time money reaches 244 the team-info tutorial is added and the handler
        // detaches itself; the pref keeps CompleteLoadingMap from reattaching it later.
        if (ZombieSaveGame.Instance.Money >= 244)
        {
            checkTeamInfoTutorial = true;
            PlayerPrefs.SetInt("TeamInfoTrainFirst",1);
            NGUITools.AddChild(UIRoot,TeamInfoTutorial);
            ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
        }
    }
    
    public void DiamondsChange(int diamonds)
    {
        // If the team-info tutorial is open, the upgrade tutorial waits until its close button is
        // clicked; otherwise, or with no close button left to click, it is shown right away.
        if (ZombieSaveGame.Instance.Diamonds >= 2 && (!checkTeamInfoTutorial || GameObject.FindGameObjectWithTag("ButtonTeamInfoClose") == null))
        {    
            AddUpgradeTutorial();
        }
        else if (ZombieSaveGame.Instance.Diamonds >= 2)
        {
            GameObject TeamInfoCloseButton = GameObject.FindGameObjectWithTag("ButtonTeamInfoClose");
            // Waits for the close button: AddUpgradeTutorial is appended to its onClick list and
            // removes itself from it when it runs.
            EventDelegate.Add(TeamInfoCloseButton.GetComponent<UIButton>().onClick,new EventDelegate.Callback(AddUpgradeTutorial));
        }
    }
    
    /// <summary>
    /// Shows the upgrade tutorial once, then detaches from both the close button and the diamonds
    /// event so it cannot run again.
    /// </summary>
    public void AddUpgradeTutorial()
    {
        PlayerPrefs.SetInt("UpgradeFirst",1);
        NGUITools.AddChild(UIRoot,UpgradeTutorial);
        
        GameObject TeamInfoCloseButton = GameObject.FindGameObjectWithTag("ButtonTeamInfoClose");
        if (TeamInfoCloseButton != null)
            TeamInfoCloseButton.GetComponent<UIButton>().onClick.Remove(new EventDelegate(this.AddUpgradeTutorial));
        
        ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;
    }
    
    //========DailyCountdown Time Player =======
    public void CountDownTimeComplete()
    {
        
        // Grants the timed gift, then restarts the full wait: passing 0 to CoundownTimeDailyGift
        // disables the button for TimeWaitDailyGiftTime minutes.
        ZombieSaveGame.Instance.Money += ZombieGameConfig.Instance.MoneyBonusDailyGiftTime;
            
        CoundownTimeDailyGift(0);
        
        GameObject EffectDailyGift = NGUITools.AddChild(UIRoot,EffectDailyMoney);
        EffectDailyGift.GetComponentInChildren<UILabel>().text = ZombieGameConfig.Instance.MoneyBonusDailyGiftTime.ToString();
        // The new timestamp lets the next Start measure the wait from this claim.
        PlayerPrefs.SetString("SaveTime",DateTime.Now.Ticks.ToString());
        
    }
    
    /// <summary>
    /// Claims a day gift. day is the number of the claimed slot, counted from 1; the amount paid is
    /// the bonusDay cached when the slot unlocked, not a value derived from day.
    /// </summary>
    public void CountDownDayComplete(int day)
    {
        
        ZombieSaveGame.Instance.Money += bonusDay;
        
        GameObject EffectDailyGift = NGUITools.AddChild(UIRoot,EffectDailyMoney);
        EffectDailyGift.GetComponentInChildren<UILabel>().text = bonusDay.ToString();
        
        PlayerPrefs.SetString("SaveTimeDay",DateTime.Now.Ticks.ToString());      
        // NumbersDay counts the day gifts claimed so far, back to 0 after the seventh. It decides
        // which buttons show as received and which slot unlocks next.
        PlayerPrefs.SetInt("NumbersDay",day % 7);
        
        // Passing 0 runs a full 86400 s wait and redraws the seven slots from the new NumbersDay.
        CoundownTimeDailyGiftDay(0);
            
            
       
        
    }
    
    /// <summary>
    /// Disables the timed gift button and counts down the remaining seconds,
    /// TimeWaitDailyGiftTime*60 minus _time. Example: 300 s left shows 00:04:59 after the first
    /// tick; the unlock timer fires at 301 s and stops the ticking.
    /// </summary>
    public void CoundownTimeDailyGift(long _time)
    {
        ButtonBackground.spriteName = "button_deactive";
        ButtonCollider.enabled = false;
        DailyGiftTimeNotification.SetActive(false);
        
        long coundownTime = ZombieGameConfig.Instance.TimeWaitDailyGiftTime*60 - _time;
        IDisposable dispose = Observable.Interval(TimeSpan.FromSeconds(1f))
            .Subscribe(_ =>
                {
                    coundownTime--;
                    LabelCoundownDailyGiftTime.text = TimeSpan.FromSeconds(coundownTime).ToString();
                });
        // DisposeWith ends the ticker and the unlock timer when this GameObject is destroyed, so
        // neither touches UI that no longer exists.
        dispose.DisposeWith(gameObject); 
        Observable.Timer(TimeSpan.FromSeconds(coundownTime+1))
            .Subscribe(_ =>
                {
                    ButtonCollider.enabled = true;
                    ButtonBackground.spriteName = "button_active";
                    DailyGiftTimeNotification.SetActive(true);
                    dispose.Dispose();
                })
            .DisposeWith(gameObject);
        
    }
    
    /// <summary>
    /// Redraws the seven day slots from NumbersDay, disables them all, and counts down 86400 minus
    /// _time seconds before the next slot opens.
    /// </summary>
    public void CoundownTimeDailyGiftDay(long _time)
    {
        ButtonDailyGiftDayBackground.spriteName = "button_deactive";
        
        // Slots below NumbersDay have been claimed; the rest show waiting. Example: NumbersDay 3
        // marks slots 0 to 2 received and 3 to 6 waiting.
        for (int i = 0; i < PlayerPrefs.GetInt("NumbersDay"); i++)
        {        
            BoxColliderButtonDailyGift[i].enabled = false;
            SpriteButtonDailyGift[i].spriteName = "Play_buttonActive";
            LabelButtonDailyGift[i].text = ScriptLocalization.Get("received");
        }
        
        // The upper bound 6 matches the seven-slot arrays, so NumbersDay must stay in the range 0
        // to 6 for the unlock step to index a slot.
        for (int i = PlayerPrefs.GetInt("NumbersDay"); i <= 6; i++)
        {
            BoxColliderButtonDailyGift[i].enabled = false;
            SpriteButtonDailyGift[i].spriteName = "Play_buttonOff";
            LabelButtonDailyGift[i].text = ScriptLocalization.Get("waiting");
        }
            
        DailyGiftDayNotification.SetActive(false);
        // A negative remainder, as Start gives when more than a day has passed, makes the unlock
        // timer fire at once.
        long coundownTime = 86400 - _time;
        IDisposable dispose = Observable.Interval(TimeSpan.FromSeconds(1f))
            .Subscribe(_ =>
                {
                    coundownTime--;
                    LableCoundownDailyGiftDay.text = TimeSpan.FromSeconds(coundownTime).ToString();
                }
                        );
        dispose.DisposeWith(gameObject); 
        Observable.Timer(TimeSpan.FromSeconds(coundownTime+1))
            .Subscribe(_ =>
                {
                    ButtonDailyGiftDayBackground.spriteName = "button_active";
                    DailyGiftDayNotification.SetActive(true);
                    // Only the slot at index NumbersDay is enabled. Its bonus is cached in
                    // bonusDay for CountDownDayComplete.
                    BoxColliderButtonDailyGift[PlayerPrefs.GetInt("NumbersDay")].enabled = true;
                    LabelButtonDailyGift[PlayerPrefs.GetInt("NumbersDay")].text = ScriptLocalization.Get("button_ok");
                    SpriteButtonDailyGift[PlayerPrefs.GetInt("NumbersDay")].spriteName = "Play_buttonOn";
                    bonusDay = bonusDayInit[PlayerPrefs.GetInt("NumbersDay")];                      
                    
                    dispose.Dispose();
                })
            .DisposeWith(gameObject);
    }
    
    //========SelectLevel==================
    
    IEnumerator CheckSelectLevel() 
    {
        // Waits 1.5 s after Start before styling the level buttons.
        yield return new WaitForSeconds(1.5f);
        // Levels 0 through Level are unlocked and styled. Level + 1 below only gets its collider
        // enabled, as the next playable level; both stop at the last level.
        for (int i = 0 ; i <= ZombieGetterandSetter.Level && i < ButtonBoxCollider.Length ; i++)
        {
            ButtonNumberLevel[i].color = new Color(0.12156863f, 0.67058825f, 0.37254903f, 1f);
            ButtonBoxCollider[i].enabled = true;
            ButtonSprite[i].spriteName = "map1";
            
            // LevelRange plus the 1-based level number holds how many diamond sprites to light;
            // the child sprites of DiamondsRange[i] are lit in order up to that count.
            if(PlayerPrefs.GetInt("LevelRange"+(i+1).ToString()) > 0)
            {
                UISprite[] diamondsRange = new UISprite[3]; 
                DiamondsRange[i].SetActive(true);
                diamondsRange = DiamondsRange[i].GetComponentsInChildren<UISprite>();
                for (int j = 0 ; j < PlayerPrefs.GetInt("LevelRange"+(i+1).ToString()) ; j++)
                {
                    diamondsRange[j].spriteName = "map_diamonds_active";              
                }
            }
            else
            {
                // Unlocked levels with no saved LevelRange play their color tween instead.
                TweenColorSelectLevel[i].PlayForward();
            }
        }
        
        if (ZombieGetterandSetter.Level + 1 < ButtonBoxCollider.Length) ButtonBoxCollider[ZombieGetterandSetter.Level + 1].enabled = true;
    }
    
    
    /// <summary>
    /// Scene-manager names for levels 1 to 20. Selectlevel stores whichever string it receives in
    /// levelName for LoadLevel.
    /// </summary>
    public string Level1 { get{return "PlaySceneManagerLevel1";} }
    public string Level2 { get{return "PlaySceneManagerLevel2";} }
    public string Level3 { get{return "PlaySceneManagerLevel3";} }
    public string Level4 { get{return "PlaySceneManagerLevel4";} }
    public string Level5 { get{return "PlaySceneManagerLevel5";} }
    public string Level6 { get{return "PlaySceneManagerLevel6";} }
    public string Level7 { get{return "PlaySceneManagerLevel7";} }
    public string Level8 { get{return "PlaySceneManagerLevel8";} }
    public string Level9 { get{return "PlaySceneManagerLevel9";} }
    public string Level10 { get{return "PlaySceneManagerLevel10";} }
    public string Level11 { get{return "PlaySceneManagerLevel11";} }
    public string Level12 { get{return "PlaySceneManagerLevel12";} }
    public string Level13 { get{return "PlaySceneManagerLevel13";} }
    public string Level14 { get{return "PlaySceneManagerLevel14";} }
    public string Level15 { get{return "PlaySceneManagerLevel15";} }
    public string Level16 { get{return "PlaySceneManagerLevel16";} }
    public string Level17 { get{return "PlaySceneManagerLevel17";} }
    public string Level18 { get{return "PlaySceneManagerLevel18";} }
    public string Level19 { get{return "PlaySceneManagerLevel19";} }
    public string Level20 { get{return "PlaySceneManagerLevel20";} }
    
    /// <summary>
    /// Each IntLevelN is N minus 1, the zero-based form Selectlevel uses: level 0 shows as stage 1
    /// and picks SpriteNameAvatar[0].
    /// </summary>
    public int IntLevel1 {get{return 0;} }
    public int IntLevel2 {get{return 1;} }
    public int IntLevel3 {get{return 2;} }
    public int IntLevel4 {get{return 3;} }
    public int IntLevel5 {get{return 4;} }
    public int IntLevel6 {get{return 5;} }
    public int IntLevel7 {get{return 6;} }
    public int IntLevel8 {get{return 7;} }
    public int IntLevel9 {get{return 8;} }
    public int IntLevel10 {get{return 9;} }
    public int IntLevel11 {get{return 10;} }
    public int IntLevel12 {get{return 11;} }
    public int IntLevel13 {get{return 12;} }
    public int IntLevel14 {get{return 13;} }
    public int IntLevel15 {get{return 14;} }
    public int IntLevel16 {get{return 15;} }
    public int IntLevel17 {get{return 16;} }
    public int IntLevel18 {get{return 17;} }
    public int IntLevel19 {get{return 18;} }
    public int IntLevel20 {get{return 19;} }
    
    
    
    //Menu 
    
    public void ButtonPlay()
    {
        TPButtonGroup.PlayReverse();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(CloseDooreForPlay));
    }
    
    /// <summary>
    /// Each chained step removes itself from the tween that called it by building a new
    /// EventDelegate for the same method, so that tween's next run does not call this step again.
    /// </summary>
    private void CloseDooreForPlay()
    {
        TPDoor.PlayReverse();
        TPDoor.SetOnFinished(new EventDelegate.Callback(StartLoadingMap));
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.CloseDooreForPlay));
    }
    
    /// <summary>
    /// Slides the map pieces in with delays 0, 0.2, 0.4 and so on; the last piece starts last, so
    /// its finish marks the end of the entry.
    /// </summary>
    private void ComeToMapScreen()
    {
        tweenPositionMapDelay = 0f;
        for (int i = 0 ; i < MapTweenPosition.Length ; i++)
        {
            MapTweenPosition[i].delay = tweenPositionMapDelay;
            MapTweenPosition[i].PlayForward();
            tweenPositionMapDelay += 0.2f;
        }
        // RemoveEventDelegateMap takes ComeToMapScreen off the upper loading panel, so reopening
        // the panels later does not replay the map entry.
        MapTweenPosition[MapTweenPosition.Length-1].SetOnFinished(new EventDelegate.Callback(RemoveEventDelegateMap));
    }
    
    private void RemoveEventDelegateMap()
    {
        TweenPositionLoadingUp.RemoveOnFinished(new EventDelegate(this.ComeToMapScreen));
    }
    
    /// <summary>
    /// Reverses the map pieces with delays falling from 1.4 by 0.2; with eight pieces they run 1.4
    /// down to 0. Piece 0 starts last, so its finish starts the move back to the start screen.
    /// </summary>
    public void ButtonMenu()
    {
        tweenPositionMapDelay = 1.4f;
        for (int i = 0 ; i < MapTweenPosition.Length ; i++)
        {
            MapTweenPosition[i].delay = tweenPositionMapDelay;
            MapTweenPosition[i].PlayReverse();
            tweenPositionMapDelay -= 0.2f;
        }
        MapTweenPosition[0].SetOnFinished(new EventDelegate.Callback(StartLoadingStart));
    }
    
    /// <summary>
    /// Called when the loading panels have reopened after the map: button group slides in, then
    /// OpenDoorForBackToMenu opens the door.
    /// </summary>
    public void BackToFirtScreen()
    {
        TPButtonGroup.PlayForward();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(OpenDoorForBackToMenu));
    }
    
    private void OpenDoorForBackToMenu()
    {
        TPDoor.PlayForward();
        // Takes BackToFirtScreen off the upper loading panel, so its next finish does not bring
        // the start buttons in again.
        RemoveEventDelegateStart();
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.OpenDoorForBackToMenu));
    }
    
    private void RemoveEventDelegateStart()
    {
        TweenPositionLoadingUp.RemoveOnFinished(new EventDelegate(this.BackToFirtScreen));
    }
    
    /// <summary>
    /// Shows an ad, loads the next one, and opens the quit dialog; the background collider is
    /// enabled behind it to block clicks on the menu until ButtonNo closes it.
    /// </summary>
    public void ButtonQuit()
    {
        StartApp.StartAppWrapper.showAd ();
        StartApp.StartAppWrapper.loadAd ();
        
        backgroundCollider.enabled = true;
        TweenAlphaBackground.PlayForward();
        QuitScreen.SetActive(true);
        
    }
    
    public void ButtonYes()
    {
        Application.Quit();
    }
    
    public void ButtonNo()
    {
        backgroundCollider.enabled = false;
        TweenAlphaBackground.PlayReverse();
        QuitScreen.SetActive(false);
    }
    
    /// <summary>
    /// Same door sequence as ButtonPlay, but it ends by showing the settings panel and the back
    /// button.
    /// </summary>
    public void ButtonSetting()
    {
        TPButtonGroup.PlayReverse();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(CloseDoorForSetting));
        
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("SettingScreen");
    }
    
    private void CloseDoorForSetting()
    {
        TPDoor.PlayReverse();
        TPDoor.SetOnFinished(new EventDelegate.Callback(CallButtonBackForSetting));
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.CloseDoorForSetting));
    }
    
    /// <summary>
    /// Runs while the door is shut, so hiding the character and showing settings happens out of
    /// sight before the back button slides in and the door reopens.
    /// </summary>
    private void CallButtonBackForSetting()
    {
        goCharacter.SetActive(false);
        goSetting.SetActive(true);
        TPButtonBack.PlayForward();
        TPButtonBack.SetOnFinished(new EventDelegate.Callback(OpenDoorForSetting));
        TPDoor.RemoveOnFinished(new EventDelegate(this.CallButtonBackForSetting));
    }
    
    private void OpenDoorForSetting()
    {
        TPDoor.PlayForward();
        TPButtonBack.RemoveOnFinished(new EventDelegate(this.OpenDoorForSetting));
    }
    
    
    public void ButtonAbout()
    {
        TPButtonGroup.PlayReverse();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(CloseDoorForAbout));
        // Resets the about label's tween before replaying it, so it starts from the beginning on
        // every visit.
        TweenPositionAboutLabel.ResetToBeginning();
        TweenPositionAboutLabel.PlayForward();
    }
    
    private void CloseDoorForAbout()
    {
        TPDoor.PlayReverse();
        TPDoor.SetOnFinished(new EventDelegate.Callback(CallButtonBackForAbout));
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.CloseDoorForAbout));
    }
    
    
    private void CallButtonBackForAbout()
    {
        goCharacter.SetActive(false);
        goAbout.SetActive(true);
        TPButtonBack.PlayForward();
        TPButtonBack.SetOnFinished(new EventDelegate.Callback(OpenDoorForAbout));
        TPDoor.RemoveOnFinished(new EventDelegate(this.CallButtonBackForAbout));
    }
    
    private void OpenDoorForAbout()
    {
        TPDoor.PlayForward();
        TPButtonBack.RemoveOnFinished(new EventDelegate(this.OpenDoorForAbout));
    }
    
    /// <summary>
    /// Undoes the settings or about sequence: back button out, door closed, both panels hidden and
    /// the character shown again, button group in, door open.
    /// </summary>
    public void ButtonBack()
    {
        TPButtonBack.PlayReverse();
        TPButtonBack.SetOnFinished(new EventDelegate.Callback(CloseDoorForBack));
    }
    
    private void CloseDoorForBack()
    {
        TPDoor.PlayReverse();
        TPDoor.SetOnFinished(new EventDelegate.Callback(CallButtonGroupForBack));
        TPButtonBack.RemoveOnFinished(new EventDelegate(this.CloseDoorForBack));
    }
    
    private void CallButtonGroupForBack()
    {
        // Both panels are hidden because either one may be the one open when Back is pressed.
        goAbout.SetActive(false);
        goSetting.SetActive(false);
        goCharacter.SetActive(true);
        TPButtonGroup.PlayForward();
        TPButtonGroup.SetOnFinished(new EventDelegate.Callback(OpenDoorForBack));
        TPDoor.RemoveOnFinished(new EventDelegate(this.CallButtonGroupForBack));
    }
    
    private void OpenDoorForBack()
    {
        TPDoor.PlayForward();
        TPButtonGroup.RemoveOnFinished(new EventDelegate(this.OpenDoorForBack));
    }
    
    public void ButtonMoreGame()
    {
        Application.OpenURL("market://dev?id=0000000000000000000");
        // Logs an analytics screen hit after opening the external store link.
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("MoreGamesScreen");
    }
    
    //==========SelectLevel=====
    
    public void Selectlevel(string arg , int level)
    {
        if (level <= ZombieGetterandSetter.Level)
        {
            // level is zero-based; stage text and the description key both use level+1, so level 2
            // shows stage 3 and reads zombie_description_3.
            NumberStage.text = ScriptLocalization.Get("stage")+" "+(level+1).ToString();
            ZombieAvatar.spriteName = SpriteNameAvatar[level];
            levelName = arg;
            ZombieInfo.text = ScriptLocalization.Get("zombie_description_"+(level+1).ToString());
            ColliderPopupLevel.enabled = true;
            // The fade starts at once and the slide follows 0.2 s later; ClosePopupSelectLevel
            // plays them in the opposite order.
            TweenAlphaSelectPopup.delay = 0f;
            TweenAlphaSelectPopup.PlayForward();
            TweenPositionSelectPopup.delay = 0.2f;
            TweenPositionSelectPopup.PlayForward();
        }
        else 
        {   
            TweenAlphaPopup.delay = 0f;
            TweenAlphaPopup.PlayForward();
            TweenPositionPopup.delay = 0.2f;
            TweenPositionPopup.PlayForward();
        }
    }
    
    public void LoadLevel()
    {
        // Marks the first game as started, so Awake no longer adds the intro tutorial.
        if (PlayerPrefs.GetInt("StartFirstGame", 0) == 0)
        {
            PlayerPrefs.SetInt("StartFirstGame",1);
        }
        ExecuteGoToPlayScene(levelName);
    }
    
    /// <summary>
    /// Disables the popup collider first so it stops taking clicks while the popup slides out and
    /// then fades.
    /// </summary>
    public void ClosePopupSelectLevel()
    {
        ColliderPopupLevel.enabled = false;
        TweenPositionSelectPopup.delay = 0f;
        TweenPositionSelectPopup.PlayReverse();
        TweenAlphaSelectPopup.delay = 0.2f;
        TweenAlphaSelectPopup.PlayReverse();
    }
}
