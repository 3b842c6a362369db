/*
 * Tutorial controller whose initialization leaves the view model untouched.
 */
using UnityEngine;


public class TutorialController : TutorialControllerBase
{

    public override void InitializeTutorial(TutorialViewModel tutorial)
    {

    }
}
