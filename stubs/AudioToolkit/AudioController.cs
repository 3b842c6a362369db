// Stand-in for the audio toolkit (ClockStone Audio Toolkit): AudioController records what plays and keeps the category volumes; it makes no sound.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
    public static List<string> Played = new List<string>();
    public static string CurrentMusic;
    static readonly Dictionary<string, float> volumes = new Dictionary<string, float>();

    static AudioController()
    {
        Engine.ResetHappened += () => { Played.Clear(); CurrentMusic = null; volumes.Clear(); };
    }

    public static void Play(string audioID) { Played.Add(audioID); }

    public static void PlayMusic(string audioID) { CurrentMusic = audioID; }

    public static void SetCategoryVolume(string name, float volume) { volumes[name] = volume; }

    // A category never set plays at full volume.
    public static float GetCategoryVolume(string name) => volumes.TryGetValue(name, out var v) ? v : 1f;
}
