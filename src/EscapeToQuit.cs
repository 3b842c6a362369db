using UnityEngine;

public class EscapeToQuit : MonoBehaviour
{
    public GameObject MainMenuView;
    public GameObject MapScreen;

	void Start () 
	{
	}

	/// <summary>
	/// GetKeyDown fires once per press, so a held Escape sends one message.
	/// </summary>
	void Update ()
    {
        // With the map hidden Escape quits; with it shown, Escape goes back to the menu.
        if(Input.GetKeyDown(KeyCode.Escape) && MapScreen.transform.localScale.x == 0)
        {
            MainMenuView.SendMessage("ButtonQuit");
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && MapScreen.transform.localScale.x != 0)
        {
            MainMenuView.SendMessage("ButtonMenu");
        }
	
	}
}
