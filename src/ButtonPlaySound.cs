/*
 * PlaySound plays the Button Click sound through AudioController; Start and Update are empty.
 */
using UnityEngine;

public class ButtonPlaySound : MonoBehaviour
{
	void Start()
    {
    }

    void Update()
    {
    }
    public void PlaySound()
    {
        AudioController.Play("Button Click");
    }
}
