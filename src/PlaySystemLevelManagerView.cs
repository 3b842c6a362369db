/*
 * Runs one level on screen. Start sets the soldier cost, starts the level, loads this level's
 * stored diamond count and the player's starting health, and advances a time slider once a second.
 * When the timed phase ends, the enemy object is removed. A one-second poll then waits for zero
 * zombies and calls PassLevelExecuted 2 s later. Passing pays money and up to three diamonds per
 * level, stored under a per-level PlayerPrefs key so replays only pay the difference. Both
 * outcomes freeze time and open the results menu, which shows an ad when its slide finishes.
 */
using System;
using UniRx;
using UnityEngine;

public class PlaySystemLevelManagerView : PlaySystemLevelManagerViewViewBase
{
    public UISlider SliderTime;
    public GameObject Enemy;
    public TweenPosition TweenPositionMenu;
    public TweenAlpha TweenAlphaBackground;
    public BoxCollider2D ColliderBackground;
    public UISprite PassorNotPass;
    public UILabel LBReward;
    public UILabel LBZombieKill;
    public UILabel LBArmy;
    public GameObject[] Diamonds;

    /// <summary>
    /// Handle of the zombie poll. It is disposed by the poll itself once it fires, or in OnDestroy.
    /// </summary>
    private IDisposable interval;
    /// <summary>
    /// Player health captured in Start; ending with health at or above it earns three diamonds.
    /// </summary>
    private float healthPlayer;
    /// <summary>
    /// Diamond count already stored for this level, from 0 to 3.
    /// </summary>
    private int diamondsRange;

    private void EnableMenu()
    {
        Time.timeScale = 0.0f;

        ColliderBackground.enabled = true;
        TweenAlphaBackground.delay = 0f;
        TweenAlphaBackground.PlayForward();

        TweenPositionMenu.delay = 0.1f;
        TweenPositionMenu.PlayForward();
        LBZombieKill.text = ZombieGetterandSetter.MoneyDrop.ToString();
        LBArmy.text = ZombieGetterandSetter.MoneyBonus.ToString();
        // SetOnFinished replaces any existing finish callbacks; ShowAds then removes itself after
        // running.
        TweenPositionMenu.SetOnFinished(new EventDelegate.Callback(ShowAds));
    }

    private void ShowAds()
    {
        StartApp.StartAppWrapper.showAd();
        StartApp.StartAppWrapper.loadAd();
        TweenPositionMenu.RemoveOnFinished(new EventDelegate(ShowAds));
    }

    public override void PassLevelExecuted()
    {
        base.PassLevelExecuted();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit("Level","CompleteLevel" + _Level.ToString());
        int reward;
        // A first clear beyond the stored progress saves the new level and pays the bonus plus an
        // upgrade percentage; replays get half. Example: _BonusMoney 100, ValueStateRewardUpgrade
        // 10 and PlayStateReward 2 give 100 + 100 × 0.1 × 2 = 120. A replay of the same level
        // gives 50.
        if (ZombieGetterandSetter.Level < _Level)
        {
            ZombieGetterandSetter.Level = _Level;
            PlayerPrefs.SetInt("Level", ZombieGetterandSetter.Level);
            reward = (int)(_BonusMoney + _BonusMoney * (ZombieGameConfig.Instance.ValueStateRewardUpgrade / 100f) * ZombieSaveGame.InstanceUpgrade.PlayStateReward);
        }
        else
        {
            reward = (int)(_BonusMoney * 0.5f);
        }
        AudioController.Play("MissionComplete");
        PassorNotPass.spriteName = "gameover_complete";
        EnableMenu();

        //Calculating diamonds and perfect team
        if (PlaySystemLevelManager.ParentPlayer.Health > 0 && PlaySystemLevelManager.ParentPlayer.Health <= 10)
        {
            Diamonds[0].SetActive(true);
            if (diamondsRange < 1)
            {
                ZombieSaveGame.Instance.Diamonds += 1;
                SetLevelRange(1);
            }
        }
        if (PlaySystemLevelManager.ParentPlayer.Health < healthPlayer && PlaySystemLevelManager.ParentPlayer.Health > 10)
        {
            Diamonds[0].SetActive(true);
            Diamonds[1].SetActive(true);
            if (diamondsRange < 2)
            {
                ZombieSaveGame.Instance.Diamonds += 2 - diamondsRange;
                SetLevelRange(2);
            }
        }
        if (PlaySystemLevelManager.ParentPlayer.Health >= healthPlayer)
        {
            Diamonds[0].SetActive(true);
            Diamonds[1].SetActive(true);
            Diamonds[2].SetActive(true);
            if (diamondsRange < 3)
            {
                ZombieSaveGame.Instance.Diamonds += 3 - diamondsRange;
                SetLevelRange(3);
            }
        }
        LBReward.text = reward.ToString();
        ZombieSaveGame.Instance.Money += reward;
        // A full-health finish counts toward the perfect-team prize only if the level did not
        // already hold 3 diamonds. diamondsRange is still the value read in Start, because
        // SetLevelRange writes only to PlayerPrefs.
        if (PlaySystemLevelManager.ParentPlayer.Health >= healthPlayer && ZombieSaveGame.InstancePrizes.PrizesPerfectTeam >= 0  && (3 - diamondsRange) > 0)
        {
            ZombieSaveGame.InstancePrizes.PrizesPerfectTeam += 1;
        }
        EnableMenu();
    }

    public override void NotPassLevelExecuted()
    {
        base.NotPassLevelExecuted();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit("Level", "GameOverLevel" + _Level.ToString());
        AudioController.Play("MissionFail");
        PassorNotPass.spriteName = "gameover_failed";
        EnableMenu();
        LBReward.text = "0";
    }

    public override void Start()
    {
        base.Start();
        // The soldier cost is reset to 1000 for each level. PlaySystemGameView shows it through
        // its change notification.
        ZombieExtentionSingleton.Instance.MoneyForBuySoldier = 1000;
        ExecuteStartLevel();
        // Uses the same "LevelRange" plus level number key that SetLevelRange writes.
        diamondsRange = PlayerPrefs.GetInt("LevelRange" + _Level.ToString(), 0);
        healthPlayer = PlaySystemLevelManager.ParentPlayer.Health;
        Observable.Interval(TimeSpan.FromMilliseconds(1000f)).Subscribe(l =>
        {
            // Adds 1000 / _TimeToPassLevel per tick, so _TimeToPassLevel is in milliseconds. With
            // 60000, the slider reaches 1 after 60 ticks. The subscription ends with the game
            // object.
            SliderTime.value += 1000f / _TimeToPassLevel;
        }).DisposeWith(gameObject);
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit(_Level.ToString());
    }

    public override void TimePassLevelStateChanged(bool value)
    {
        if (value)
        {
            // Passing needs both the timer to run out and the zombie count to reach zero.
            PassLevelCheck();
            Destroy(Enemy);
        }
        base.TimePassLevelStateChanged(value);
    }

    private void PassLevelCheck()
    {
        interval = Observable.Interval(TimeSpan.FromSeconds(1)).Subscribe(l =>
        {
            if (ZombieExtentionSingleton.Instance.NumbersZombie <= 0)
            {
                // The poll disposes itself before scheduling the pass, so PassLevelExecuted is
                // scheduled only once.
                interval.Dispose();
                Observable.Timer(TimeSpan.FromSeconds(2)).Subscribe(_ => { PassLevelExecuted(); }).DisposeWith(gameObject);
            }
        });
    }

    public void SetLevelRange(int value)
    {
        PlayerPrefs.SetInt("LevelRange" + _Level.ToString(),value);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        if (interval != null)
        {
            interval.Dispose();
        }
    }
}
