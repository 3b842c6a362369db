/*
 * Moves a bomb soldier to the right at SoldierBomb.Speed units per second. On its first enemy
 * contact, it spawns the Explosion and Dead prefabs at its position and removes itself.
 */
using UnityEngine;
using UniRx;

public class SoldierBombView : SoldierBombViewViewBase
{
public GameObject Explosion;

public GameObject Dead;
public Animator animator;
// Set at the first contact, so enemies entering in the same frame explode it once.
private bool exploded;
public override void Start()
{
    base.Start();
    if (animator == null)
    {
        // Falls back to a child Animator when none is assigned.
        animator = GetComponentInChildren<Animator>();
    }

}
public override void Bind()
{
    base.Bind();
    this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
         {
             if (exploded) return;
             exploded = true;
             Instantiate(Explosion, this.gameObject.transform.position, Quaternion.identity);
             Instantiate(Dead, this.gameObject.transform.position, Quaternion.identity);
             Destroy(this.gameObject);

         });
}

public override void Update()
{
    base.Update();
   
    // Moves along the object's own right axis, scaled by frame time.
    this.gameObject.transform.Translate(Vector3.right * Time.deltaTime * SoldierBomb.Speed);
}
}
