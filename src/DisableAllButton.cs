/*
 * Switches the UIButton on every GameObject tagged HideBtn off or back on, so a group of buttons
 * can be locked and restored together.
 */
using UnityEngine;

public class DisableAllButton : MonoBehaviour 
{
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

    public void AllBtnClickDisable() {
        // FindObjectsOfType returns only active objects, so buttons on inactive objects keep their
        // state; every HideBtn object must carry a UIButton, since the result is used directly.
        var _object = FindObjectsOfType(typeof(GameObject)) as GameObject[];
        foreach (var _instance in _object){
            if (_instance.tag == "HideBtn") {
                _instance.GetComponent<UIButton>().enabled = false;
            }
        }
    }

    public void AllBtnClickable() {
        var _object = FindObjectsOfType(typeof(GameObject)) as GameObject[];
        foreach (var _instance in _object)  {
            if (_instance.tag == "HideBtn") {
                _instance.GetComponent<UIButton>().enabled = true;
            }
        }
    }
}
