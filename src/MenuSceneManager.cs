/*
 * Menu scene manager whose loading step just waits two seconds; once loaded, it sets
 * StartGameCheck on the shared ZombieExtentionSingleton instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MenuSceneManager : MenuSceneManagerBase
{
    public MainMenuView MainMenuViewPlay;

    public override void OnLoading()
    {
        base.OnLoading();
                
    }

    public override IEnumerator Load(UpdateProgressDelegate progress)
    {
        // The progress delegate is never called, so the two-second wait is the whole load.
        yield return new WaitForSeconds(2.0f);        
    }

    public override void OnLoaded()
    {
        base.OnLoaded();


        ZombieExtentionSingleton.Instance.StartGameCheck = true;



	}

    public override void Unload()
    {
        base.Unload();

    }

    public override void Setup()
    {
        base.Setup();

    }

    /// <summary>
    /// Going to play loads exactly the one scene named by arg.
    /// </summary>
    public override IEnumerable<string> GetGoToPlaySceneScenes(string arg)
    {
        return new string[] { arg };
    }
}
