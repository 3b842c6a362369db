/// <summary>
/// Tombstone in the scene: spawns its enemies whenever the controller raises ShouldCreateEnemy.
/// </summary>
public class TombStoneView : TombStoneViewViewBase
{
    public override void ShouldCreateEnemyChanged(bool value)
    {
        base.ShouldCreateEnemyChanged(value);

        if (value)
        {
            ExecuteCreateEnemy();
        }
    }
}
