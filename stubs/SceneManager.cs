// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement), which cannot run
// here: the scene that is left is destroyed at the end of the frame, and the new scene's name goes
// to whoever builds scenes.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static event Action<string> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            Engine.sceneToLoad = sceneName;
        }

        internal static void Loaded(string sceneName)
        {
            Console.WriteLine("scene " + sceneName + " loaded");
            sceneLoaded?.Invoke(sceneName);
        }
    }
}
