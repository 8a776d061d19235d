// Stand-in for Unity: the built-in components the game calls, each keeping what it was told to play.
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }

    public class Animator : Behaviour
    {
        /// <summary>The hash of the state last played.</summary>
        public int playedStateHash { get; private set; }

        public static int StringToHash(string name)
        {
            return (int)name.Aggregate(2166136261u, (hash, c) => (hash ^ c) * 16777619u);
        }

        /// <summary>
        /// Only the hash is recorded, and layer and normalizedTime are ignored; Unity's Animator
        /// moves into the state.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            playedStateHash = stateNameHash;
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public bool Play()
        {
            return isPlaying = true;
        }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// isPlaying never turns false here, whereas in Unity it does once the clip ends.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : Behaviour
    {
        public float fillAmount { get; set; } = 1;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene activeScene;

        public static void LoadScene(string sceneName)
        {
            Engine.Unload();
            activeScene.name = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }
    }
}
