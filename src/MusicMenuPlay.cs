/*
 * Starts the Future World audio through AudioController.Play when the component starts.
 */
using UnityEngine;

public class MusicMenuPlay : MonoBehaviour 
{
    void Start()
    {
        AudioController.Play("Future World");
    }
}
