/*
 * Shows the starting health once in Start and the remaining health on each change, showing 0
 * instead of negative values.
 */
using UnityEngine;

public class PlayerHUDView : PlayerHUDViewViewBase
{
    public UILabel InitHealth;
    public UILabel RemainingHealth;

    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);
        if (value <= 0)
        {
            RemainingHealth.text = "0";
        }
        else
        {
            RemainingHealth.text = value.ToString();
        }
    }

    public override void Start()
    {
        base.Start();
        InitHealth.text = Player.Health.ToString();
    }
}
