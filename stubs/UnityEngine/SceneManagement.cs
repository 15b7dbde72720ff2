// Stand-in for UnityEngine.SceneManagement: the scenes of the build, each built by the start from
// code, loaded at the end of the frame as Unity does.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> s_scenes = new Dictionary<string, Action>();
        static Scene s_active;
        internal static string pending;

        /// <summary>Adds a scene to the build: build creates its game objects.</summary>
        public static void Register(string name, Action build) { s_scenes[name] = build; }

        public static Scene GetActiveScene() { return s_active; }

        public static void LoadScene(string sceneName)
        {
            if (!s_scenes.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.\nTo add a scene to the build settings use the menu File->Build Settings...");
                return;
            }
            pending = sceneName;
        }

        /// <summary>Unloads every object not kept across scenes, then builds the pending scene.</summary>
        internal static void ApplyPending()
        {
            if (pending == null) return;
            string name = pending;
            pending = null;
            foreach (GameObject go in GameObject.all)
                if (!go.keepOnLoad) go.destroyed = true;
            GameObject.all.RemoveAll(go => go.destroyed);
            s_active = new Scene { name = name };
            s_scenes[name]();
        }

        internal static void Reset()
        {
            pending = null;
            s_active = new Scene();
        }
    }
}
