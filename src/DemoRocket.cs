/*
 * ButtonRocket spawns one Rocket, and when the saved RocketDouble upgrade equals 1 it spawns
 * another four seconds later.
 */
using System;
using UniRx;
using UnityEngine;

public class DemoRocket : MonoBehaviour
{
    public GameObject Rocket;

    public void ButtonRocket()
    {
        Instantiate(Rocket);
        if (ZombieSaveGame.InstanceUpgrade.RocketDouble == 1)
        {
            Observable.Timer(TimeSpan.FromSeconds(4)).Subscribe(l => { Instantiate(Rocket); }).DisposeWith(gameObject);
        }
    }


}
