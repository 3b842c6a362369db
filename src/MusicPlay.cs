/*
 * Starts Sinister Act as music through AudioController.PlayMusic when the component starts.
 */
using UnityEngine;

public class MusicPlay : MonoBehaviour 
{
	void Start ()
    {
        AudioController.PlayMusic("Sinister Act");
    }

	void Update ()
    {
	
	}
}
