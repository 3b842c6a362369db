/*
 * Drives the map menu's panels. Each Enable/Disable pair switches the shared background collider,
 * fades one shared backdrop in or out, and plays that panel's position tweens forward or in
 * reverse. The delays make the backdrop appear before the panels slide in and fade after they
 * start to leave. Money and diamond labels are filled in Start from the save-game singleton, then
 * refreshed by the base class's money and diamonds command hooks. A money-change subscription,
 * added in Start and removed in OnDestroy, reruns the team-info/upgrade check. DisablePrizes also
 * reruns that check when it closes.
 */
using System;
using UniRx;
using UnityEngine;

public class MapMenuView : MapMenuViewViewBase
{
    /// <summary>
    /// Turned on by every Enable method and off by every Disable method. Because of this, opening
    /// and closing calls must be paired for it to end up in the right state.
    /// </summary>
    public BoxCollider2D backgroundCollider;
    public TweenAlpha TweenAlphaBackgroundPrize;
    /// <summary>
    /// Team-info panel pieces, staggered in array order.
    /// </summary>
    public TweenPosition[] _TweenPosition;
    public TweenPosition[] UpgradeTweenPosition;
    public TweenPosition TweenPositionPrizesScrollView;
    public TweenPosition ZombieTweenPosition;
    public TweenPosition MoneyTweenPosition;
    public TweenAlpha TweenAlphaPopup;
    public TweenPosition TweenPositionPopup;
    public GameObject CameraCharacterRender;
    public UILabel LabelMoney;
    public UILabel LabelDiamonds;
    public TweenPosition TweenPositionDailyGift;

    /// <summary>
    /// Running delay used to stagger the team-info tweens. It is reset at the start of each enable
    /// and disable, so no stagger carries over between calls.
    /// </summary>
    private float TweenPositionTeamInfoDelay;
    /// <summary>
    /// Same running delay as above, for the upgrade tweens.
    /// </summary>
    private float tweenPositionUpgradeDelay;
    private float TweenPosititonPrizesDelay;
    private float TweenPosititonZombieDelay;

    /// <summary>
    /// Subscribes to money changes so team-info and upgrade availability are rechecked whenever the
    /// balance moves, until the view is destroyed.
    /// </summary>
    public override void Start()
    {
        base.Start();
        // Set listenner
        ZombieSaveGame.Instance.MoneyChangedNotification += UpdateMoney;
        // Initial label values. After this they change only through the command hooks below, not
        // through UpdateMoney.
        LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();
        LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Unhooks from the save singleton, so the singleton does not keep calling into a destroyed
        // view.
        ZombieSaveGame.Instance.MoneyChangedNotification -= UpdateMoney;
    }

    /// <summary>
    /// Only reruns the team-info/upgrade check. The passed amount is not used.
    /// </summary>
    public void UpdateMoney(int money)
    {
        ExecutecmdCheckTeamInfoandUpgrade();
    }

    public override void cmdChangeDiamondsExecuted()
    {
        base.cmdChangeDiamondsExecuted();
        LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();
    }

    public override void cmdChangeMoneyExecuted()
    {
        base.cmdChangeMoneyExecuted();
        LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();
    }

    public void DisablePopup()
    {
        // The popup fades 0.2 s after its slide starts. The character render object is reactivated
        // by a UniRx timer of the same 0.2 s.
        TweenAlphaPopup.delay = 0.2f;
        TweenAlphaPopup.PlayReverse();
        TweenPositionPopup.delay = 0;
        TweenPositionPopup.PlayReverse();
        Observable.Timer(TimeSpan.FromSeconds(0.2f)).Subscribe(l => { CameraCharacterRender.SetActive(true); });
    }

    public void EnableTeamInfo()
    {
        TweenPositionTeamInfoDelay = 0.1f;
        backgroundCollider.enabled = true;
        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();

        // Each piece starts 0.1 s after the previous one. With three pieces the delays are 0.1,
        // 0.2 and 0.3 s.
        for (var i = 0; i < _TweenPosition.Length; i++)
        {
            _TweenPosition[i].delay = TweenPositionTeamInfoDelay;
            _TweenPosition[i].PlayForward();
            TweenPositionTeamInfoDelay += 0.1f;
        }
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("TeamInfoScreen");
    }

    public void DisableTeamInfo()
    {
        // This counts down from 0.7 s by 0.1 per element. With seven pieces the delays run 0.7,
        // 0.6 … 0.1, so the piece that appeared first leaves last.
        TweenPositionTeamInfoDelay = 0.7f;

        // The backdrop fades out at 0.8 s, after the slowest piece (0.7 s) has begun leaving.
        TweenAlphaBackgroundPrize.delay = 0.8f;
        TweenAlphaBackgroundPrize.PlayReverse();

        for (var i = 0; i < _TweenPosition.Length; i++)
        {
            _TweenPosition[i].delay = TweenPositionTeamInfoDelay;
            _TweenPosition[i].PlayReverse();
            TweenPositionTeamInfoDelay -= 0.1f;
        }

        // Disabled at once rather than after the tweens, so the collider is off as soon as closing
        // begins.
        backgroundCollider.enabled = false;
    }

    public void EnableUpgrade()
    {
        tweenPositionUpgradeDelay = 0.1f;
        backgroundCollider.enabled = true;
        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();

        for (var i = 0; i < UpgradeTweenPosition.Length; i++)
        {
            UpgradeTweenPosition[i].delay = tweenPositionUpgradeDelay;
            UpgradeTweenPosition[i].PlayForward();
            tweenPositionUpgradeDelay += 0.1f;
        }
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("UpgradeScreen");
    }

    public void DisableUpgrade()
    {
        TweenAlphaBackgroundPrize.delay = 0.8f;
        TweenAlphaBackgroundPrize.PlayReverse();
        // Same 0.7 s countdown as DisableTeamInfo, applied to the upgrade tweens.
        tweenPositionUpgradeDelay = 0.7f;

        for (var i = 0; i < UpgradeTweenPosition.Length; i++)
        {
            UpgradeTweenPosition[i].delay = tweenPositionUpgradeDelay;
            UpgradeTweenPosition[i].PlayReverse();
            tweenPositionUpgradeDelay -= 0.1f;
        }

        backgroundCollider.enabled = false;
    }

    public void EnablePrizes()
    {
        backgroundCollider.enabled = true;
        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();

        // The scroll view slides in 0.1 s after the backdrop starts fading in.
        TweenPositionPrizesScrollView.delay = 0.1f;
        TweenPositionPrizesScrollView.PlayForward();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("PrizesScreen");
    }

    public void DisablePrizes()
    {
        // On close the order flips: the scroll view leaves at once and the backdrop fades 0.1 s
        // later.
        TweenAlphaBackgroundPrize.delay = 0.1f;
        TweenAlphaBackgroundPrize.PlayReverse();

        TweenPositionPrizesScrollView.delay = 0;
        TweenPositionPrizesScrollView.PlayReverse();

        backgroundCollider.enabled = false;
        // Reruns the same check that UpdateMoney triggers, once the prizes panel closes.
        ExecutecmdCheckTeamInfoandUpgrade();
    }

    public void EnableZombie()
    {
        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();

        backgroundCollider.enabled = true;
        // No delay is set here, so the tween keeps whatever delay it already holds.
        ZombieTweenPosition.PlayForward();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("ZombiesScreen");
    }

    public void DisableZombie()
    {
        TweenAlphaBackgroundPrize.delay = 0.1f;
        TweenAlphaBackgroundPrize.PlayReverse();

        backgroundCollider.enabled = false;
        ZombieTweenPosition.PlayReverse();
    }

    public void EnableMoney()
    {
        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();

        backgroundCollider.enabled = true;
        MoneyTweenPosition.PlayForward();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("CollectCoinScreen");
    }

    public void DisableMoney()
    {
        TweenAlphaBackgroundPrize.delay = 0.1f;
        TweenAlphaBackgroundPrize.PlayReverse();

        backgroundCollider.enabled = false;
        MoneyTweenPosition.PlayReverse();
    }

    public void EnableDailyGift()
    {
        backgroundCollider.enabled = true;

        TweenAlphaBackgroundPrize.delay = 0;
        TweenAlphaBackgroundPrize.PlayForward();
        
        // Same pattern as the prizes panel: the backdrop starts at 0 and the panel follows 0.1 s
        // later.
        TweenPositionDailyGift.delay = 0.1f;
        TweenPositionDailyGift.PlayForward();
    }

    public void DisableDailyGift()
    {
        TweenAlphaBackgroundPrize.delay = 0.1f;
        TweenAlphaBackgroundPrize.PlayReverse();

        TweenPositionDailyGift.delay = 0;
        TweenPositionDailyGift.PlayReverse();

        backgroundCollider.enabled = false;
    }
}
