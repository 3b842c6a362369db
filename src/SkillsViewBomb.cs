/*
 * Drives the bomb skill button's cooldown. Each drag notification from ZombieGetterandSetter
 * disables the button and fills its sprite. Update then drains the sprite linearly, and a timer
 * re-enables the button after Skills.CooldownTime milliseconds.
 */
using System;
using UnityEngine;
using UniRx;

public class SkillsViewBomb : SkillsViewBombViewBase
{

public BoxCollider2D ButtonCollider;
public UISprite uiSprite;

private float _cooldown;    
private bool updateFillAmountSprite;

public override void Awake()
{
    base.Awake();

    if(ZombieSaveGame.InstanceUpgrade.BombCooldown == 1)
    {
        // Applies the saved cooldown upgrade as a percentage of the current cooldown.
        ExecuteUpdateCooldown(Skills.CooldownTime * ZombieGameConfig.Instance.ValueBombCooldownUpgrade / 100);
    }

}


public override void Start()
{
    base.Start();
    // Subscribed in Start and removed in OnDestroy, so a destroyed button gets no more calls.
    ZombieGetterandSetter.Instance.dragedChangeNotification +=CoolDown;
}


public void CoolDown(bool _draged)
{
    updateFillAmountSprite = true;
    _cooldown = Skills.CooldownTime;
    ButtonCollider.enabled = false;
    uiSprite.fillAmount = 1;
    Observable.Timer(TimeSpan.FromMilliseconds(_cooldown)).Subscribe(l=>
    {
        ButtonCollider.enabled = true;
        updateFillAmountSprite = false;
        uiSprite.fillAmount = 0;
    }).DisposeWith(gameObject);
}
public override void Update()
{
    base.Update();
    if(updateFillAmountSprite)
    {
        // Drains one full sprite over the cooldown in seconds; 5000 ms removes 0.2 per second.
        uiSprite.fillAmount -= (1/(_cooldown /1000))*Time.deltaTime;
    }
}
public override void OnDestroy()
{
    base.OnDestroy();
    ZombieGetterandSetter.Instance.dragedChangeNotification -=CoolDown;
}
}
