// Stand-in for the Unity engine (UnityEngine): Time, Input, Screen, Camera, PlayerPrefs, Application, Resources, Debug.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine;

/// <summary>One clock advanced by the frame loop: deltaTime = Engine.FrameTime * timeScale.</summary>
public static class Time
{
    internal static double Now;
    public static float time => (float)Now;
    public static float deltaTime { get; private set; }
    public static float unscaledDeltaTime { get; private set; }
    public static float timeScale { get; set; } = 1f;

    internal static void Advance(float frame)
    {
        unscaledDeltaTime = frame;
        deltaTime = frame * timeScale;
        Now += deltaTime;
    }
    internal static void Reset() { Now = 0; deltaTime = unscaledDeltaTime = 0; timeScale = 1f; }
}

/// <summary>Keys and pointer as the host sets them.</summary>
public static class Input
{
    static HashSet<KeyCode> next = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(), before = new HashSet<KeyCode>();
    public static Vector3 mousePosition { get; private set; }
    /// <summary>Stand-in only: holds the key during the next frame (GetKey true in its Update, GetKeyDown too unless held the frame before).</summary>
    public static void PressKey(KeyCode key) => next.Add(key);
    /// <summary>Stand-in only: sets the pointer position in screen pixels.</summary>
    public static void SetMousePosition(Vector3 position) => mousePosition = position;
    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !before.Contains(key);
    internal static void Advance() { before = held; held = next; next = new HashSet<KeyCode>(); }
    internal static void Reset() { next.Clear(); held.Clear(); before.Clear(); mousePosition = Vector3.zero; }
}

public static class Screen
{
    public static int width => 1280;
    public static int height => 720;
}

/// <summary>A fixed orthographic view: orthographicSize half-height, 16:9, centred on the camera's position.</summary>
public class Camera : Behaviour
{
    public float orthographicSize { get; set; } = 5f;
    public float nearClipPlane { get; set; } = 0.3f;
    public float aspect => Screen.width / (float)Screen.height;

    /// <summary>The enabled camera on an active object tagged "MainCamera".</summary>
    public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

    public Vector3 ViewportToWorldPoint(Vector3 v)
    {
        Vector3 p = transform.position;
        return new Vector3(p.x + (v.x - 0.5f) * 2 * orthographicSize * aspect, p.y + (v.y - 0.5f) * 2 * orthographicSize, p.z + v.z);
    }
    public Vector3 WorldToViewportPoint(Vector3 w)
    {
        Vector3 p = transform.position;
        return new Vector3((w.x - p.x) / (2 * orthographicSize * aspect) + 0.5f, (w.y - p.y) / (2 * orthographicSize) + 0.5f, w.z - p.z);
    }
    public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));
    public Vector3 WorldToScreenPoint(Vector3 w)
    {
        Vector3 v = WorldToViewportPoint(w);
        return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
    }
}

/// <summary>Saved values in a text file (JSON: key -> [kind, value]); read lazily, written on every change.</summary>
public static class PlayerPrefs
{
    static string path = string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PLAYERPREFS_PATH")) ? "playerprefs.prefs" : Environment.GetEnvironmentVariable("PLAYERPREFS_PATH");
    static Dictionary<string, object> data;

    /// <summary>Stand-in only: the file the preferences live in; setting it reloads from the new file.</summary>
    public static string FilePath { get => path; set { path = value; data = null; } }

    static Dictionary<string, object> Data
    {
        get
        {
            if (data != null) return data;
            data = new Dictionary<string, object>();
            if (!File.Exists(path)) return data;
            foreach (var e in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)))
                data[e.Key] = e.Value[0] == "int" ? int.Parse(e.Value[1], CultureInfo.InvariantCulture)
                    : e.Value[0] == "float" ? float.Parse(e.Value[1], CultureInfo.InvariantCulture) : (object)e.Value[1];
            return data;
        }
    }

    static T Get<T>(string key, T defaultValue) => Data.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
    static void Set(string key, object value) { Data[key] = value; Save(); }

    public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
    public static float GetFloat(string key, float defaultValue = 0f) => Get(key, defaultValue);
    public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
    public static void SetInt(string key, int value) => Set(key, value);
    public static void SetFloat(string key, float value) => Set(key, value);
    public static void SetString(string key, string value) => Set(key, value ?? "");
    public static void DeleteAll() { Data.Clear(); Save(); }

    public static void Save()
    {
        var dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        var rows = Data.ToDictionary(e => e.Key, e => e.Value switch
        {
            int i => new[] { "int", i.ToString(CultureInfo.InvariantCulture) },
            float f => new[] { "float", f.ToString("R", CultureInfo.InvariantCulture) },
            _ => new[] { "string", (string)e.Value },
        });
        File.WriteAllText(path, JsonSerializer.Serialize(rows, new JsonSerializerOptions { WriteIndented = true }));
    }
}

public static class Application
{
    /// <summary>Stand-in only: set by Quit().</summary>
    public static bool QuitCalled;
    /// <summary>Stand-in only: every URL passed to OpenURL, in order.</summary>
    public static List<string> OpenedURLs = new List<string>();

    public static string loadedLevelName => Engine.CurrentScene;
    /// <summary>At the end of the current frame: clears the scene and runs the builder registered under the name.</summary>
    public static void LoadLevel(string name) => Engine.pendingLevel = name;
    public static void Quit() => QuitCalled = true;
    public static void OpenURL(string url) => OpenedURLs.Add(url);
    internal static void Reset() { QuitCalled = false; OpenedURLs.Clear(); }
}

public static class Resources
{
    /// <summary>The prefab registered with Engine.CreatePrefab under the name, or null.</summary>
    public static Object Load(string path) => Engine.prefabs.TryGetValue(path, out var go) && go ? go : null;
}

public static class Debug
{
    public static void Log(object message) => Console.Out.WriteLine(message);
    public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
}
