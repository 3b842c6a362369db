/*
 * Sets up and tears down each game test. The constructor nulls the static singleton fields of four
 * game types and points PlayerPrefs at a new temporary file, then empties it. Subclasses call
 * Start to seed prefs and boot the host, Run to feed it command lines, and Find to fetch a
 * component. Dispose resets the engine and deletes the file. Tests run one at a time because the
 * singletons and PlayerPrefs are process-wide statics.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the game as the host does, with its own PlayerPrefs file and fresh singletons.</summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// The GUID in "N" format is 32 hex digits with no hyphens, so each test instance gets its own
    /// prefs file.
    /// </summary>
    protected readonly string PrefsPath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".prefs");

    protected GameTest()
    {
        // Only static fields typed as their own declaring type are cleared, which is each class's
        // instance slot; other statics keep their values.
        foreach (var type in new[] { typeof(ZombieExtentionSingleton), typeof(ZombieSaveGame), typeof(ZombieGetterandSetter), typeof(ZombieGameConfig) })
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                if (field.FieldType == type)
                    field.SetValue(null, null);
        // The path is set before DeleteAll so the clearing hits this test's file.
        PlayerPrefs.FilePath = PrefsPath;
        PlayerPrefs.DeleteAll();
    }

    /// <summary>Sets saved preferences, then starts the game from the menu scene.</summary>
    protected void Start(params (string key, int value)[] prefs)
    {
        // Prefs are written before Boot so the game reads them as it starts.
        foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
        GameHost.Boot(PrefsPath);
    }

    protected string Run(params string[] lines)
    {
        string output = "";
        // Outputs are joined in command order; with no lines the result is "".
        foreach (var line in lines) output += GameHost.Execute(line);
        return output;
    }

    protected static T Find<T>(string name) where T : Component
    {
        var go = GameHost.Find(name);
        Assert.NotNull(go);
        return go.GetComponent<T>();
    }

    public void Dispose()
    {
        Engine.Reset();
        // File.Delete does not throw when the file is absent.
        File.Delete(PrefsPath);
    }
}
