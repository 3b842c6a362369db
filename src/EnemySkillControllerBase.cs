/// <summary>
/// Generated base controller for an enemy skill; the handlers are no-ops here.
/// </summary>
public abstract class EnemySkillControllerBase : Controller
{
    public virtual void ActiveSkill(EnemySkillViewModel enemySkill) { }

    public virtual void Command(EnemySkillViewModel enemySkill) { }
}
