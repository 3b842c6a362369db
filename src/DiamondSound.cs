/*
 * PlaySound plays the StarAppear sound through AudioController; Start and Update are empty.
 */
using UnityEngine;

public class DiamondSound : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
    public void PlaySound()
    {
        AudioController.Play("StarAppear");
    }
}
