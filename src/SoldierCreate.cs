/*
 * Buys and spawns a soldier on the currently selected lane and animates a cooldown sprite. Start
 * caches the price and cooldown for soldierType from ZombieGameConfig. Create checks saved money,
 * spawns at x -6 and the shared Lane y, deducts the price, fills the sprite and shows a floating
 * cost text. Update then drains the fill to zero over coolDownTime seconds.
 */
using System;
using UniRx;
using UnityEngine;

public class SoldierCreate : MonoBehaviour
{
    public GameObject Soldier;
    public SoldierType soldierType;
    public UISprite SpriteCooldown;
    /// <summary>
    /// Seconds for the cooldown sprite to drain from full to empty; with 0 the per-frame step in
    /// Update becomes infinite.
    /// </summary>
    float coolDownTime;
    int price;
    /// <summary>
    /// True while the cooldown sprite is draining; set by Create and cleared in Update.
    /// </summary>
    bool countdown = false;
    public GameObject HUDMoneyText;

    /// <summary>
    /// Config is read once here; a soldierType outside the four cases keeps price and coolDownTime
    /// at 0.
    /// </summary>
    private void Start()
    {
        // Cache soldier price and cooldown.
        switch (soldierType)
        {
            case SoldierType.Range:
                coolDownTime = ZombieGameConfig.Instance.SoldierRangeCooldownTime;
                price = ZombieGameConfig.Instance.SoldierRangePrice;
                break;
            case SoldierType.Melee:
                coolDownTime = ZombieGameConfig.Instance.SoldierMeleeCooldownTime;
                price = ZombieGameConfig.Instance.SoldierMeleePrice;
                break;
            case SoldierType.Bomb:
                coolDownTime = ZombieGameConfig.Instance.SoldierBombCooldownTime;
                price = ZombieGameConfig.Instance.SoldierBombPrice;
                break;
            case SoldierType.Fly:
                coolDownTime = ZombieGameConfig.Instance.SoldierFlyCooldownTime;
                price = ZombieGameConfig.Instance.SoldierFlyPrice;
                break;
        }
    }

    private void Update()
    {

        if (countdown)
        {
            // The check runs before the subtraction, so countdown clears one frame after the fill
            // reaches zero or below.
            if (SpriteCooldown.fillAmount <= 0)
            {
                countdown = false;
            }
            // With coolDownTime 4 and a 0.016 s frame, each frame removes 0.004, so a full fill of
            // 1 takes about 4 seconds.
            SpriteCooldown.fillAmount -= Time.deltaTime * (1 / coolDownTime);
        }
    }

    public void Create()
    {

        // Money equal to the price is enough and leaves 0; too little money or no Soldier prefab
        // makes the call do nothing.
        if (price <= ZombieSaveGame.Instance.Money && Soldier)
        {
            // The y comes from the shared Lane value, which is 0 until something sets it.
            Instantiate(Soldier, new Vector3(-6f, ZombieExtentionSingleton.Instance.Lane, 0), Quaternion.identity);
            ZombieSaveGame.Instance.Money -= price;
            // A full fill with countdown set starts the drain in Update.
            SpriteCooldown.fillAmount = 1;
            countdown = true;
            if (HUDMoneyText)
            {
                // For a price of 50 this shows "- 50$" in white under HUDRoot, following this
                // object.
                var _obj = NGUITools.AddChild(HUDRoot.go, HUDMoneyText);
                _obj.GetComponent<HUDText>().Add("- " + price.ToString() + "$", Color.white, 0);
                _obj.AddComponent<UIFollowTarget>().target = transform.transform;
            }

            Observable.Timer(TimeSpan.FromSeconds(2)).Subscribe(_ =>
            {
            }).DisposeWith(gameObject);
        }
    }
}
