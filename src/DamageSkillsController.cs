using UnityEngine;

/// <summary>
/// Damage skill upgrades: UpdateDamage adds to Damage, UpdateAOE adds to Range (the percent the
/// blast collider grows by).
/// </summary>
public class DamageSkillsController : DamageSkillsControllerBase
{
    public override void UpdateDamage(DamageSkillsViewModel damageSkills, float arg)
    {
        base.UpdateDamage(damageSkills, arg);
        damageSkills.Damage += arg;
    }

    public override void UpdateAOE(DamageSkillsViewModel damageSkills, float arg)
    {
        base.UpdateAOE(damageSkills, arg);
        damageSkills.Range += arg;
    }
}
