// Builds the scene "PlaySceneManagerLevelN": what the engine's scene file would hold. Each area
// adds its objects in its own part of this class.
using UnityEngine;
using static SceneKit;

public static partial class PlaySceneBuilder
{
    public static void Build(int level)
    {
        var camera = Add<Camera>("Main Camera");
        camera.tag = "MainCamera";
        Add<GameManager>("GameManager");
        Add<PlaySceneManager>("PlaySceneManager");
        var root = Obj("UI Root");
        Add<HUDRoot>("HUDRoot", root.transform);
        Add<MusicPlay>("MusicPlay", root.transform);
        BuildLevel(level, root.transform);
        BuildTroops(level, root.transform);
        BuildEnemies(level, root.transform);
        BuildGuns(level, root.transform);
        BuildSkills(level, root.transform);
    }

    static partial void BuildLevel(int level, Transform ui);
    static partial void BuildTroops(int level, Transform ui);
    static partial void BuildEnemies(int level, Transform ui);
    static partial void BuildGuns(int level, Transform ui);
    static partial void BuildSkills(int level, Transform ui);
}
