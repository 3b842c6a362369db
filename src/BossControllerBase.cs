/// <summary>
/// Generated base controller for the boss; its handlers are empty in the first commit.
/// </summary>
public abstract class BossControllerBase : DamageadbleController
{
    /// <summary>
    /// Every handler here is an empty virtual, and BossController overrides none of them, so a boss
    /// command wired to BossController runs no logic beyond what the base Controller does.
    /// </summary>
    public virtual void CreateEnemyWave(BossViewModel boss) { }

    public virtual void CreateTombStone(BossViewModel boss) { }

    public virtual void PassLevel(BossViewModel boss) { }

    public virtual void NotPassLevel(BossViewModel boss) { }

    public virtual void cmdEndScene(BossViewModel boss) { }

    /// <summary>
    /// The argument comes from the command wired in BossViewModel: a float for Stop and the
    /// StartBossSkill handlers, an int for cmdNumbersMoveChange.
    /// </summary>
    public virtual void StartBossSkill(BossViewModel boss, float arg) { }

    public virtual void Stop(BossViewModel boss, float arg) { }

    public virtual void StartBossSkillTombStone(BossViewModel boss, float arg) { }

    public virtual void StartBossSkillEnemyWave(BossViewModel boss, float arg) { }

    public virtual void StartBossSkillMove(BossViewModel boss, float arg) { }

    public virtual void cmdNumbersMoveChange(BossViewModel boss, int arg) { }
}
