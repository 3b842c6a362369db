/*
 * Serializable holder for an array of scene names, with no behavior.
 */
using System;
using UnityEngine;


[Serializable]
public sealed class MenuSceneManagerSettings
{
    public string[] _Scenes;
}
