/*
 * PurchaseSound plays the PurchaseSuccess sound through AudioController; Start and Update are
 * empty.
 */
using UnityEngine;

public class PurchasePlaySound : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {
    }
    public void PurchaseSound()
    {
        AudioController.Play("PurchaseSuccess");
    }
}
