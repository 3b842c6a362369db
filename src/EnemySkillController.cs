using System;
using UnityEngine;
using UniRx;

/// <summary>
/// ActiveSkill turns the skill and its zombie on for Duration ms (the view heals zombies entering
/// its range meanwhile); Command ends it.
/// </summary>
public class EnemySkillController : EnemySkillControllerBase
{
    public override void ActiveSkill(EnemySkillViewModel enemySkill)
    {
        base.ActiveSkill(enemySkill);
        if (enemySkill.SkillState) return;
        enemySkill.SkillState = true;
        if (enemySkill.ParentEnemy != null) enemySkill.ParentEnemy.SkillState = true;
        Observable.Timer(TimeSpan.FromMilliseconds(enemySkill.Duration)).Subscribe(_ => enemySkill.Command.Execute(null));
    }

    public override void Command(EnemySkillViewModel enemySkill)
    {
        base.Command(enemySkill);
        enemySkill.SkillState = false;
        if (enemySkill.ParentEnemy != null) enemySkill.ParentEnemy.SkillState = false;
    }
}
