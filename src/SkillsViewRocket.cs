/*
 * Drives the rocket skill button's cooldown. CoolDown counts a use toward the Destroyer prize,
 * disables the button and fills its sprite. Update drains the sprite, and a timer re-enables the
 * button after Skills.CooldownTime milliseconds.
 */
using System;
using UnityEngine;
using UniRx;

public class SkillsViewRocket : SkillsViewRocketViewBase
{

public BoxCollider2D ButtonCollider;
public UISprite uiSprite;

private float _cooldown;    
private bool updateFillAmountSprite;


public override void Awake()
{
    base.Awake();

    if(ZombieSaveGame.InstanceUpgrade.RocketCooldown == 1)
    {
        // Applies the saved cooldown upgrade as a percentage of the current cooldown.
        ExecuteUpdateCooldown(Skills.CooldownTime * ZombieGameConfig.Instance.ValueRocketCooldownUpgrade / 100);
    }
}


public void CoolDown()
{
    updateFillAmountSprite = true;
    // A negative prize count is left unchanged; only zero or more is incremented.
    if(ZombieSaveGame.InstancePrizes.PrizesDestroyer >= 0)
    {
        ZombieSaveGame.InstancePrizes.PrizesDestroyer += 1;
    }
    _cooldown = Skills.CooldownTime;
    ButtonCollider.enabled = false;
    uiSprite.fillAmount = 1;
    Observable.Timer(TimeSpan.FromMilliseconds(_cooldown)).Subscribe(l=>
    {
        ButtonCollider.enabled = true;
        updateFillAmountSprite = false;
        uiSprite.fillAmount = 0;
    });
}
public override void Update()
{
    base.Update();
    if(updateFillAmountSprite)
    {
        // Divides by 1000 because the cooldown is in milliseconds; 4000 ms drains 0.25 per second.
        uiSprite.fillAmount -= (1/(_cooldown /1000))*Time.deltaTime;
    }
}
}
