// Stand-in for the Unity player: it runs the frame loop (60 frames a second of game time, with no
// real sleeping) and takes typed commands, one a line, as the player's touch input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        public class Timed
        {
            internal float at;
            internal Action action;
            public bool killed { get; private set; }
            public void Kill() { killed = true; }
        }

        static readonly List<Timed> s_timed = new List<Timed>();

        /// <summary>Runs action once seconds of game time have passed.</summary>
        public static Timed Schedule(float seconds, Action action)
        {
            Timed t = new Timed { at = Time.time + seconds, action = action };
            s_timed.Add(t);
            return t;
        }

        /// <summary>Starts the player: --platform NAME, --prefs FILE; loads the first scene and
        /// runs the typed commands from input until its end or quit.</summary>
        public static void Run(string[] args, string firstScene, System.IO.TextReader input)
        {
            string prefs = "playerprefs.json";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--platform") Application.platform = Enum.Parse<RuntimePlatform>(args[i + 1]);
                else if (args[i] == "--prefs") prefs = args[i + 1];
            }
            PlayerPrefs.Load(prefs);
            Start(firstScene);
            string line;
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    Execute(line);
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
                Frame();
            }
            PlayerPrefs.Save();
        }

        /// <summary>Loads the first scene before the first frame, then runs that frame.</summary>
        public static void Start(string firstScene)
        {
            SceneManager.LoadScene(firstScene);
            SceneManager.ApplyPending();
            Frame();
        }

        /// <summary>Clears the game objects, the scene, the timers and the saved values, for a run
        /// that starts afresh in the same process.</summary>
        public static void Reset()
        {
            GameObject.all.Clear();
            s_timed.Clear();
            SceneManager.Reset();
            PlayerPrefs.Load(null);
            Application.platform = RuntimePlatform.LinuxPlayer;
            Time.time = 0;
        }

        public static void Execute(string line)
        {
            string[] parts = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return;
            switch (parts[0])
            {
                case "click": Click(parts[1]); break;
                case "drag": FairyGUI.Stage.inst.Drag(parts[1], parts[2]); break;
                case "slide": FairyGUI.Stage.inst.Slide(parts[1], double.Parse(parts[2])); break;
                case "wait": Wait(float.Parse(parts[1])); break;
                case "tree": Console.Out.Write(Tree()); break;
                default: Debug.LogError("Unknown command: " + parts[0]); break;
            }
        }

        /// <summary>Touches the object at path: a UI object, or else a scene button of that name.</summary>
        public static void Click(string path)
        {
            if (FairyGUI.Stage.inst.Find(path) != null)
            {
                FairyGUI.Stage.inst.Click(path);
                return;
            }
            Button button = GameObject.all.Where(go => go.activeSelf && go.name == path)
                .Select(go => go.GetComponent<Button>()).FirstOrDefault(b => b != null);
            if (button == null) throw new ArgumentException("Nothing to touch at " + path);
            button.onClick.Invoke();
        }

        /// <summary>The visible UI tree, then the active scene objects that show text or a button.</summary>
        public static string Tree()
        {
            string text = FairyGUI.Stage.inst.Tree();
            foreach (GameObject go in GameObject.all.Where(g => g.activeSelf))
            {
                Text t = go.GetComponent<Text>();
                if (t != null) text += go.name + " Text \"" + t.text + "\"\n";
                if (go.GetComponent<Button>() != null) text += go.name + " Button\n";
            }
            return text;
        }

        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds * 60);
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>One frame: Start for new behaviours, Update, coroutines and timers, then the
        /// end of frame, where destroyed objects go and a requested scene loads.</summary>
        public static void Frame()
        {
            Time.time += Time.deltaTime;
            List<MonoBehaviour> behaviours = GameObject.all.Where(go => !go.destroyed)
                .SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                b.Message("Start");
            }
            foreach (MonoBehaviour b in behaviours) b.Message("Update");
            foreach (MonoBehaviour b in behaviours)
                foreach (Coroutine c in b.coroutines.ToList())
                    if (!b.gameObject.destroyed && c.resumeAt <= Time.time + 0.0001f) b.Step(c);
            foreach (Timed t in s_timed.Where(t => t.at <= Time.time + 0.0001f).ToList())
            {
                s_timed.Remove(t);
                if (!t.killed) t.action();
            }
            GameObject.all.RemoveAll(go => go.destroyed);
            SceneManager.ApplyPending();
        }
    }
}
