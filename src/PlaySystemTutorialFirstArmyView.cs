/*
 * One-time tutorial for first contact with the army. On the first trigger enter with an enemy, it
 * marks the tutorial as seen in PlayerPrefs. If that enemy's id is 100, it shows the tutorial
 * panel and background, spawns a report object 2 units above the enemy, and moves the enemy's
 * sprites onto the ArmyTutorial sorting layer. CompleteTutorial restores the saved layer, removes
 * the report and destroys this view. Start destroys the view at once if the flag is already set.
 */
using UnityEngine;

public class PlaySystemTutorialFirstArmyView : PlaySystemTutorialFirstArmyViewViewBase
{
    public GameObject TutorialArmyReport;
    public GameObject Background;
    public GameObject TutorialArmy;
    private EnemyView _enemyView;
    private string sortingLayerName;
    private UnityEngine.GameObject tutorialArmyReport;
    public override void Bind()
    {
        base.Bind();
        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
        {
            PlayerPrefs.SetInt("TutorialArmy", 1);
            EnemyViewBase enemy = (enemyView.GetComponent<Collider2D>().gameObject).GetView<EnemyViewBase>();

            if (enemy.__id == 100)
            {
                _enemyView = enemyView;
                TutorialArmy.SetActive(true);
                Background.SetActive(true);
                tutorialArmyReport = (GameObject)Instantiate(TutorialArmyReport, new Vector3(enemyView.GetComponent<Collider2D>().gameObject.transform.position.x, enemyView.GetComponent<Collider2D>().gameObject.transform.position.y + 2f, 0), Quaternion.identity);
                SpriteRenderer[] spriteRenderer = enemyView.GetComponent<Collider2D>().gameObject.GetComponentsInChildren<SpriteRenderer>();
                // Only the first child sprite's layer is saved, and CompleteTutorial restores that
                // one layer to every sprite.
                sortingLayerName = spriteRenderer[0].sortingLayerName;
                foreach (SpriteRenderer childRenderer in enemyView.GetComponent<Collider2D>().gameObject.GetComponentsInChildren<SpriteRenderer>())
                {
                    childRenderer.sortingLayerName = "ArmyTutorial";
                }
            }
        });

    }

    public void CompleteTutorial()
    {
        // Relies on an enemy with id 100 having triggered first, since _enemyView is set only in
        // that case.
        foreach (SpriteRenderer spriteRenderer in _enemyView.GetComponent<Collider2D>().gameObject.GetComponentsInChildren<SpriteRenderer>())
        {
            spriteRenderer.sortingLayerName = sortingLayerName;
        }
        Destroy(tutorialArmyReport);
        Destroy(gameObject);
    }

    public override void Start()
    {
        base.Start();
        if (PlayerPrefs.GetInt("TutorialArmy", 0) != 0)
        {
            Destroy(gameObject);
        }
    }
}
