/// <summary>
/// Generated base controller for enemies: the factory and no-op command handlers.
/// </summary>
public abstract class EnemyControllerBase : DamageadbleController
{
    /// <summary>
    /// Runs the DamageadbleController setup first, then passes the same model to the enemy hook.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        // This cast throws InvalidCastException if the model is not an EnemyViewModel.
        this.InitializeEnemy(((EnemyViewModel)(viewModel)));
    }

    public virtual void InitializeEnemy(EnemyViewModel enemy) { }

    /// <summary>
    /// Factory: the new model is built with this controller.
    /// </summary>
    public virtual EnemyViewModel CreateEnemy() { return new EnemyViewModel(this); }

    /// <summary>
    /// This handler and all those below are empty, so a command does nothing unless a subclass
    /// overrides its handler.
    /// </summary>
    public virtual void HealthUp(EnemyViewModel enemy, float arg) { }

    public virtual void Stop(EnemyViewModel enemy, float arg) { }

    public virtual void ActiveSkill(EnemyViewModel enemy) { }

    public virtual void cmdUpdateEnemy(EnemyViewModel enemy) { }

    public virtual void SpeedChange(EnemyViewModel enemy, float arg) { }

    public virtual void HealthChange(EnemyViewModel enemy, float arg) { }

    public virtual void MoneyChange(EnemyViewModel enemy, int arg) { }

    public virtual void cmdAttack(EnemyViewModel enemy) { }

    public virtual void cmdAttackSoldierMelee(EnemyViewModel enemy) { }

    public virtual void cmdAttackTower(EnemyViewModel enemy) { }

    public virtual void cmdAttackSoldierFly(EnemyViewModel enemy) { }
}
