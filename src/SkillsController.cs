/*
 * UpdateCooldown subtracts its argument from CooldownTime without clamping, so 0.2 minus 0.5 gives
 * -0.3.
 */
using UnityEngine;
using UniRx;


public class SkillsController : SkillsControllerBase
{
    public SkillsController() 
    {

    }

    public override void InitializeSkills( SkillsViewModel skills){}

    public override void UpdateCooldown( SkillsViewModel skills, float arg)
    {
        base.UpdateCooldown(skills, arg);
        skills.CooldownTime -= arg;
    }
}
