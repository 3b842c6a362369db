// The prefabs the game loads by name (Resources.Load, InstantiateView) or holds in inspector
// fields. Each area registers its own in its part of this class.
using UnityEngine;

public static partial class Prefabs
{
    public static void Register()
    {
        RegisterMenu();
        RegisterTroops();
        RegisterEnemies();
        RegisterGuns();
        RegisterSkills();
    }

    public static GameObject Get(string name) { return Resources.Load(name) as GameObject; }

    static partial void RegisterMenu();
    static partial void RegisterTroops();
    static partial void RegisterEnemies();
    static partial void RegisterGuns();
    static partial void RegisterSkills();
}
