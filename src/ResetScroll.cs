/*
 * Puts the prizes and zombie UIScrollBars back to fixed starting positions and bar sizes; each
 * method resets one bar and leaves the other untouched.
 */
using UnityEngine;

public class ResetScroll : MonoBehaviour 
{
    public UIScrollBar ZombieScrollBar;
    public UIScrollBar PrizesScrollbar;

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}

    public void ResetPrizesScroll() 
    {
        PrizesScrollbar.value = 0;
        PrizesScrollbar.barSize = 0.2494797f;    
    }

    public void ResetZombieScroll() 
    {
        ZombieScrollBar.value = 0.0003665896f;
        ZombieScrollBar.barSize = 0.3580856f;
    }
	
}
