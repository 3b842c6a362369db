/*
 * Two seconds after this component starts, a coroutine activates the object assigned to
 * RocketPrefab2.
 */
using System.Collections;
using UnityEngine;

public class ActiveRocket2 : MonoBehaviour
{

    public GameObject RocketPrefab2;

    void Start()
    {
        StartCoroutine(WaitForActiveRocket2());
    }
    IEnumerator WaitForActiveRocket2()
    {
        yield return new WaitForSeconds(2);
        RocketPrefab2.SetActive(true);
    }
}
