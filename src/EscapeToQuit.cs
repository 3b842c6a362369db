using UnityEngine;

public class EscapeToQuit : MonoBehaviour
{
    public GameObject MainMenuView;
    public GameObject MapScreen;

	void Start () 
	{
	}

	/// <summary>
	/// GetKey fires every frame while Escape is held, so the message repeats.
	/// </summary>
	void Update ()
    {
        // With the map hidden Escape quits; with it shown, Escape goes back to the menu.
        if(Input.GetKey(KeyCode.Escape) && MapScreen.transform.localScale.x == 0)
        {
            MainMenuView.SendMessage("ButtonQuit");
        }
        else if (Input.GetKey(KeyCode.Escape) && MapScreen.transform.localScale.x != 0)
        {
            MainMenuView.SendMessage("ButtonMenu");
        }
	
	}
}
