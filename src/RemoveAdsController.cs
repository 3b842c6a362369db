using UnityEngine;

/// <summary>
/// This script hides the target object once ads have been removed and shows it otherwise.
/// </summary>
public class RemoveAdsController : MonoBehaviour {
    private bool IsCheck;
    public GameObject gameObject;
	// Use this for initialization
	void Start () {
        // The ads state is read only once at start, so a purchase made later in this scene does
        // not change it.
        IsCheck = GetComponent<CoinPurchaseController>().GetStateRemoveAds();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// OnGUI runs several times per frame, so the visibility is set again on every call.
    /// </summary>
    void OnGUI()
    {
        if (IsCheck)
        {
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);
        }
    }
}
