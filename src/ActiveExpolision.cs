/*
 * Plays the NuclearLaunch sound on start; CompleteTweenPosition spawns RocketPerfab at
 * positionCreate, then destroys this object.
 */
using UnityEngine;

public class ActiveExpolision : MonoBehaviour
{

    public GameObject RocketPerfab;
    public Transform positionCreate;

    void Start()
    {
        AudioController.Play("NuclearLaunch");
    }

    public void CompleteTweenPosition() {
		Instantiate(RocketPerfab, positionCreate.position, Quaternion.identity);
		Destroy(this.gameObject);    
    }
}
