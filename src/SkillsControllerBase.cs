using UnityEngine;

/// <summary>
/// Generated controller base of the skill buttons; SkillsController overrides UpdateCooldown.
/// </summary>
public abstract class SkillsControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSkills(((SkillsViewModel)(viewModel)));
    }

    public virtual void InitializeSkills(SkillsViewModel skills) { }
    public virtual void UpdateCooldown(SkillsViewModel skills, float arg) { }
    public virtual void Command(SkillsViewModel skills) { }
}
