/*
 * Play scene manager that adds nothing to its base: every lifecycle override defers to the base
 * class, and Load ends at once without reporting progress.
 */
using System.Collections;
using UnityEngine;

public class PlaySceneManager : PlaySceneManagerBase
{
    public override void OnLoading()
    {
        base.OnLoading();
    }

    public override IEnumerator Load(UpdateProgressDelegate progress)
    {
        yield break;
    }

    public override void OnLoaded()
    {
        base.OnLoaded();

    }

    public override void Unload()
    {
        base.Unload();

    }

    public override void Setup()
    {
        base.Setup();

    }
}
