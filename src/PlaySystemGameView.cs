/*
 * Gameplay HUD view. It shows money, diamonds and the soldier cost, kept current by three change
 * subscriptions added in Start and removed in OnDestroy. CharacterTalk steps through an intro in
 * which up to three character portraits slide in and stack upward. Time freezes while the talk
 * runs and is restored when the step count reaches NumbersCharacter. Pausing works through
 * Time.timeScale: PauseGame sets it to 0 and shows a backdrop and menu. ResumeGameEffect reverses
 * the menu and restores time when that reverse finishes. ReTreat and ExecuteBackToMenu also reset
 * the scale to 1.
 */
using System;
using UniRx;
using UnityEngine;

public class PlaySystemGameView : PlaySystemGameViewViewBase
{
    public TweenPosition TweenPositionPauseGame;
    public TweenAlpha TweenAlphaBackground;
    public BoxCollider2D ColliderBackground;
    public UILabel LabelMoney;
    public UILabel LabelDiamonds;
    public UILabel lbMoneyForBuySoldier;
    public GameObject ButtonCharacterTalk;
    public TweenPosition TweenPositionRed;
    public TweenPosition TweenPositionPurple;
    public TweenPosition TweenPositionGreen;
    /// <summary>
    /// Number of talk steps; CharacterTalk ends the intro when its counter equals this. Only steps
    /// 1 to 3 have slide animations.
    /// </summary>
    public int NumbersCharacter;
    public TweenAlpha InfomationGame;
    /// <summary>
    /// Count of talk steps taken so far. Start makes the first call, so it is 1 after Start.
    /// </summary>
    private int numberCharacter;

    public override void Awake()
    {
        base.Awake();
        // Per-level counters are cleared before the level begins. The level manager view shows
        // MoneyDrop and MoneyBonus on its results menu.
        ZombieExtentionSingleton.Instance.NumbersZombie = 0;
        ZombieGetterandSetter.MoneyDrop = 0;
        ZombieGetterandSetter.MoneyBonus = 0;
    }

    public override void Start()
    {
        base.Start();
        // Runs the first talk step at once. With NumbersCharacter set to 1, that call ends the
        // talk and restores time immediately.
        CharacterTalk();
        LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();
        LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();
        ZombieSaveGame.Instance.MoneyChangedNotification += UpdateMoneyToLabel;
        ZombieSaveGame.Instance.DiamondsChangedNotification += UpdateDiamondsToLabel;
        // The soldier cost label changes only through this notification, since Start does not set
        // its initial text.
        ZombieExtentionSingleton.Instance.MoneyForBuySoldierChangedNotification += MoneyForBuySoldierUpdate;
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        ZombieSaveGame.Instance.MoneyChangedNotification -= UpdateMoneyToLabel;
        ZombieSaveGame.Instance.DiamondsChangedNotification -= UpdateDiamondsToLabel;
        ZombieExtentionSingleton.Instance.MoneyForBuySoldierChangedNotification -= MoneyForBuySoldierUpdate;
    }

    public void MoneyForBuySoldierUpdate(int money)
    {
        // The argument is ignored; the value is read again from the singleton.
        lbMoneyForBuySoldier.text = ZombieExtentionSingleton.Instance.MoneyForBuySoldier.ToString();
    }

    public void CharacterTalk()
    {
        numberCharacter++;
        if (numberCharacter == 1)
        {
            // Time is frozen 0.5 s after the first step, which leaves the slide-in time to begin
            // before play stops, unless the talk has already ended by then.
            Observable.Timer(TimeSpan.FromMilliseconds(500)).Subscribe(_ => { if (numberCharacter < NumbersCharacter) ChangeTimeScale(0); }).DisposeWith(gameObject);
            // Step 1: red slides from x = -1500 to x = -750 at y = -250.
            TweenPositionRed.from = new Vector3(-1500, -250f);
            TweenPositionRed.to = new Vector3(-750, -250f);
            TweenPositionRed.PlayForward();
        }
        else if (numberCharacter == 2)
        {
            // Step 2: red is reset and moves up one row (y from -250 to -100) while purple takes
            // the bottom slot. Rows are 150 units apart.
            TweenPositionRed.ResetToBeginning();
            TweenPositionRed.from = new Vector3(-750, -250f);
            TweenPositionRed.to = new Vector3(-750, -100f);
            TweenPositionRed.PlayForward();
            TweenPositionPurple.from = new Vector3(-1500, -250f);
            TweenPositionPurple.to = new Vector3(-750, -250f);
            TweenPositionPurple.PlayForward();
        }
        else if (numberCharacter == 3)
        {
            // Step 3: red rises to y = 50, purple to y = -100, and green slides into the bottom
            // slot.
            TweenPositionRed.ResetToBeginning();
            TweenPositionRed.from = new Vector3(-750, -100f);
            TweenPositionRed.to = new Vector3(-750, 50f);
            TweenPositionRed.PlayForward();
            TweenPositionPurple.ResetToBeginning();
            TweenPositionPurple.from = new Vector3(-750, -250f);
            TweenPositionPurple.to = new Vector3(-750, -100f);
            TweenPositionPurple.PlayForward();
            TweenPositionGreen.from = new Vector3(-1500, -250f);
            TweenPositionGreen.to = new Vector3(-750, -250f);
            TweenPositionGreen.PlayForward();
        }
        // Checked after the slide branch. With NumbersCharacter = 3, the third call both slides
        // green in and ends the talk. The talk button is destroyed 3 s later.
        if (numberCharacter == NumbersCharacter)
        {
            InfomationGame.PlayForward();
            Destroy(ButtonCharacterTalk, 3);
            ChangeTimeScale(1);
        }
    }

    public void UpdateMoneyToLabel(int money)
    {
        LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();
    }
    public void UpdateDiamondsToLabel(int diamonds)
    {
        LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();
    }

    private void EnableBackground(float delayTime)
    {
        // The collider switches at once; only the fade waits for delayTime.
        ColliderBackground.enabled = true;
        TweenAlphaBackground.delay = delayTime;
        TweenAlphaBackground.PlayForward();
    }

    private void DisableBackground(float delayTime)
    {
        ColliderBackground.enabled = false;
        TweenAlphaBackground.delay = delayTime;
        TweenAlphaBackground.PlayReverse();
    }

    public void PauseGame()
    {
        ChangeTimeScale(0);
        EnableBackground(0);
        // Removes any ResumeGame callback left by an earlier ResumeGameEffect, so the opening play
        // does not unpause the game when it finishes.
        TweenPositionPauseGame.RemoveOnFinished(new EventDelegate(ResumeGame));
        TweenPositionPauseGame.delay = 0.1f;
        TweenPositionPauseGame.PlayForward();
        AudioController.Play("Button Click");
    }

    public void ResumeGameEffect()
    {
        TweenPositionPauseGame.PlayReverse();
        DisableBackground(0.2f);
        // Attached with oneShot false, so time returns to 1 only when the reverse slide ends.
        // PauseGame removes this callback before the next opening.
        EventDelegate.Add(TweenPositionPauseGame.onFinished, new EventDelegate.Callback(ResumeGame), false);
        AudioController.Play("Button Click");
    }

    public void ResumeGame()
    {
        ChangeTimeScale(1);
    }

    /// <summary>
    /// Only 0 and 1 are passed in this file: stopped or normal speed.
    /// </summary>
    private void ChangeTimeScale(int time)
    {
        Time.timeScale = time;
    }

    public void MoreGame()
    {
        Application.OpenURL("market://dev?id=DEVELOPER_ID_PLACEHOLDER");
    }

    public void ReTreat()
    {
        Application.LoadLevel("PlaySceneManagerLevel1");
        Debug.Log(Application.loadedLevelName);
        // Resets the time scale so the reloaded scene does not stay frozen after a pause.
        ChangeTimeScale(1);
        AudioController.Play("Button Click");
    }

    public override void ExecuteBackToMenu()
    {
        base.ExecuteBackToMenu();
        AudioController.Play("Button Click");
        // Restores normal speed, which PauseGame or the talk intro may have set to 0.
        Time.timeScale = 1.0f;
    }

    public override void ExecuteRestartScene()
    {
        base.ExecuteRestartScene();
        AudioController.Play("Button Click");
    }
}
