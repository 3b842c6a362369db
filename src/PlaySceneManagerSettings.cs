/*
 * Serializable holder for one string array, _Scenes, so Unity can serialize it as a field.
 */
using System;
using UnityEngine;

[Serializable]
public sealed class PlaySceneManagerSettings
{
    public string[] _Scenes;
}
