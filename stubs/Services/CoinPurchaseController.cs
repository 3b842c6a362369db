// Stand-in for the in-app purchase controller (CoinPurchaseController): the remove-ads item is unpaid unless a test says otherwise.
using UnityEngine;

public class CoinPurchaseController : MonoBehaviour
{
    // Stand-in only: set by a test's own call, never by the game, the host or a setting.
    public static bool StandInPaid;

    static CoinPurchaseController() { Engine.ResetHappened += () => StandInPaid = false; }

    public bool GetStateRemoveAds() => StandInPaid;
}
