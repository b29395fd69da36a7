// Stand-in for Unity's scene manager: the objects of the loaded scene and its name.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    internal static readonly List<GameObject> objects = new();
    private static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string sceneName)
    {
        objects.Clear();
        active.name = sceneName;
    }
}
