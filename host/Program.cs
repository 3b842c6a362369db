// The start: does what the engine does for the game (loads its scenes and prefabs) and reads typed
// lines: click Object.Method [args] | drag Object X Y | key NAME | wait S | show | quit.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class GameHost
{
    public const string MenuScene = "MenuSceneManager";

    /// <summary>Resets the engine, registers the scenes and prefabs and loads the menu scene.</summary>
    public static void Boot(string prefsPath = null)
    {
        Engine.Reset();
        if (prefsPath != null) PlayerPrefs.FilePath = prefsPath;
        Prefabs.Register();
        Engine.RegisterScene(MenuScene, MenuSceneBuilder.Build);
        for (int n = 1; n <= 20; n++)
        {
            int level = n;
            Engine.RegisterScene("PlaySceneManagerLevel" + n, () => PlaySceneBuilder.Build(level));
        }
        Engine.LoadScene(MenuScene);
    }

    /// <summary>Runs one typed line and returns what it prints.</summary>
    public static string Execute(string line)
    {
        var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        switch (parts[0])
        {
            case "wait": Engine.Run(Num(parts[1])); return "";
            case "key": Input.PressKey(Enum.Parse<KeyCode>(parts[1], true)); Engine.Frame(); return "";
            case "show": return Show();
            case "click": return Click(parts[1], parts.Skip(2).ToArray());
            case "drag": return Drag(parts[1], Num(parts[2]), Num(parts[3]));
            default: return "unknown command: " + parts[0] + "\n";
        }
    }

    static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    public static GameObject Find(string name)
    {
        var all = UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).Where(g => g.name == name).ToList();
        return all.FirstOrDefault(g => g.activeInHierarchy) ?? all.FirstOrDefault();
    }

    // A UI button calls a public method of a component on its target object.
    static string Click(string target, string[] args)
    {
        int dot = target.LastIndexOf('.');
        var go = Find(target.Substring(0, dot));
        if (go == null) return "no object " + target.Substring(0, dot) + "\n";
        if (Disabled(go)) return target.Substring(0, dot) + " is disabled\n";
        string method = target.Substring(dot + 1);
        foreach (var c in go.GetComponents<MonoBehaviour>())
        {
            var m = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            if (m == null) continue;
            var values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            m.Invoke(c, values);
            Engine.Frame();
            return "";
        }
        if (args.Length > 0) return "no method " + target + "\n";
        go.SendMessage(method); // the UI kit's own click message, e.g. OnClick on a UIButton
        Engine.Frame();
        return "";
    }

    // A click or drag never reaches an object whose own collider is turned off.
    static bool Disabled(GameObject go)
    {
        var collider = go.GetComponent<Collider2D>();
        return collider != null && !collider.enabled;
    }

    // The pointer lets go of a dragged item over world point (x, y).
    static string Drag(string name, float x, float y)
    {
        var go = Find(name);
        var item = go == null ? null : go.GetComponent<UIDragDropItem>();
        if (item == null) return "no drag item " + name + "\n";
        if (Disabled(go) || go.transform.parent != null && Disabled(go.transform.parent.gameObject)) return name + " is disabled\n";
        Input.SetMousePosition(Camera.main.WorldToScreenPoint(new Vector3(x, y, 0)));
        item.StandInDrop(null);
        Engine.Frame();
        return "";
    }

    public static string Show()
    {
        var sb = new StringBuilder("scene: " + Engine.CurrentScene + "\n");
        foreach (var label in UnityEngine.Object.FindObjectsOfType<UILabel>().Where(l => l.gameObject.activeInHierarchy && l.transform.lossyScale.x != 0 && !string.IsNullOrEmpty(l.text)))
        {
            var parent = label.transform.parent;
            sb.Append(parent == null ? "" : parent.name + "/").Append(label.name).Append(": ").Append(label.text).Append('\n');
        }
        sb.Append("money: ").Append(ZombieSaveGame.Instance.Money).Append(", diamonds: ").Append(ZombieSaveGame.Instance.Diamonds).Append('\n');
        return sb.ToString();
    }
}

public static class Program
{
    public static int Main()
    {
        GameHost.Boot();
        Console.WriteLine("scene " + Engine.CurrentScene + " loaded");
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            try { Console.Write(GameHost.Execute(line)); }
            catch (Exception e) { Console.WriteLine("error: " + (e.InnerException ?? e).Message); }
        }
        return 0;
    }
}
