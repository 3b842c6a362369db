/*
 * Drives the stop-time skill button. CoolDown counts a use toward the TimeKeeper prize, shortens
 * the cooldown for saved upgrades, and disables the button while a timer runs and Update drains
 * the sprite. Active shows the StopTime object for a tenth of a second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public class SkillsViewTime : SkillsViewTimeViewBase
{

public BoxCollider2D ButtonCollider;
public GameObject StopTime;
public UISprite uiSprite;
private float _cooldown;    
private bool updateFillAmountSprite;

public void CoolDown()
{
    updateFillAmountSprite = true;
    if(ZombieSaveGame.InstancePrizes.PrizesTimeKeeper >= 0)
    {
        ZombieSaveGame.InstancePrizes.PrizesTimeKeeper += 1;
    }
    // Starts each use from _CooldownTime, so reductions never accumulate across uses.
    _cooldown = _CooldownTime;

    if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 1)
    {
        
        // Each upgrade takes 5 percent off the current value: 10000 becomes 9500, then 9025 with
        // the second.
        _cooldown -= (_cooldown * 5 /100);
        // The second upgrade counts only when the first is owned.
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 1)
        {
            _cooldown -= (_cooldown * 5 /100);        
        }
    }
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
        uiSprite.fillAmount -= (1/(_cooldown /1000))*Time.deltaTime;
    }
}
public void Active()
    {
        StopTime.SetActive(true);
        // Call for corroutine
        StartCoroutine(WaitForeDeactive());
    }
    // Wait for sec and deactive GO
    IEnumerator WaitForeDeactive()
    {
        // StopTime stays active for 0.1 seconds.
        yield return new WaitForSeconds(.1f);
        StopTime.SetActive(false);
    }
}
