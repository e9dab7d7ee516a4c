// Stand-in for Unity's engine: scene loading. Scenes are not part of this project: loading one
// records its name as the active scene and reports it; the objects stay.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            active = new Scene { name = sceneName };
            Console.WriteLine("scene: " + sceneName);
        }
    }
}
