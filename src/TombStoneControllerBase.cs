/// <summary>
/// Generated base controller for tombstones; the enemy controller is injected by the container.
/// </summary>
public abstract class TombStoneControllerBase : DamageadbleController
{
    public EnemyController EnemyController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeTombStone(((TombStoneViewModel)(viewModel)));
    }

    public virtual void InitializeTombStone(TombStoneViewModel tombStone) { }

    public virtual void CreateEnemy(TombStoneViewModel tombStone) { }

    public virtual void cmdLifeEnd(TombStoneViewModel tombStone) { }
}
