using UnityEngine;

/// <summary>
/// Generated controller base of the damage skills (rocket, bomb); DamageSkillsController overrides
/// the handlers.
/// </summary>
public abstract class DamageSkillsControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeDamageSkills(((DamageSkillsViewModel)(viewModel)));
    }

    public virtual void InitializeDamageSkills(DamageSkillsViewModel damageSkills) { }
    public virtual void UpdateDamage(DamageSkillsViewModel damageSkills, float arg) { }
    public virtual void UpdateAOE(DamageSkillsViewModel damageSkills, float arg) { }
    public virtual void Command(DamageSkillsViewModel damageSkills) { }
}
