/// <summary>
/// Generated base controller for spawn waves; the enemy controller is injected by the container.
/// </summary>
public abstract class SpawnWaveControllerBase : Controller
{
    public EnemyController EnemyController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSpawnWave(((SpawnWaveViewModel)(viewModel)));
    }

    public virtual void InitializeSpawnWave(SpawnWaveViewModel spawnWave) { }

    public virtual void CreateEnemy(SpawnWaveViewModel spawnWave) { }

    public virtual void PauseCreateEnemy(SpawnWaveViewModel spawnWave) { }

    public virtual void ResumeCreateEnemy(SpawnWaveViewModel spawnWave) { }
}
