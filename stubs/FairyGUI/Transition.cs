// Stand-in for FairyGUI's transitions: a timeline of the package's duration whose hook labels call
// the callbacks set on them when game time reaches them.
using System.Collections.Generic;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
    public delegate void PlayCompleteCallback();
    public delegate void TransitionHook();

    public class Transition
    {
        public string name;
        public bool playing { get; private set; }
        readonly float m_duration;
        readonly Dictionary<string, float> m_labels = new Dictionary<string, float>();
        readonly Dictionary<string, TransitionHook> m_hooks = new Dictionary<string, TransitionHook>();
        readonly List<Player.Timed> m_timers = new List<Player.Timed>();

        /// <summary>
        /// Only the duration and hook labels are read, so playing fires hooks and the completion
        /// callback but animates nothing, whereas FairyGUI also tweens the items of the transition.
        /// </summary>
        internal Transition(GComponent owner, XML xml)
        {
            name = xml.GetAttribute("name");
            m_duration = xml.GetAttributeFloat("duration", 0);
            foreach (XML h in xml.Elements("hook"))
                m_labels[h.GetAttribute("label")] = h.GetAttributeFloat("time", 0);
        }

        public void SetHook(string label, TransitionHook callback) { m_hooks[label] = callback; }

        public void Play() { Play(1, 0, null); }

        public void Play(PlayCompleteCallback onComplete) { Play(1, 0, onComplete); }

        /// <summary>Plays times times (-1: until Stop) after delay seconds.</summary>
        public void Play(int times, float delay, PlayCompleteCallback onComplete)
        {
            Stop();
            playing = true;
            Run(times, delay, onComplete);
        }

        void Run(int times, float delay, PlayCompleteCallback onComplete)
        {
            foreach (KeyValuePair<string, float> label in m_labels)
                m_timers.Add(Player.Schedule(delay + label.Value, () =>
                {
                    if (m_hooks.TryGetValue(label.Key, out TransitionHook hook)) hook();
                }));
            m_timers.Add(Player.Schedule(delay + m_duration, () =>
            {
                m_timers.Clear();
                if (times == -1 || --times > 0)
                {
                    Run(times, 0, onComplete);
                    return;
                }
                playing = false;
                onComplete?.Invoke();
            }));
        }

        /// <summary>
        /// Only the pending timers are cancelled, whereas FairyGUI's Stop by default also sets the
        /// transition to its end state.
        /// </summary>
        public void Stop()
        {
            foreach (Player.Timed t in m_timers) t.Kill();
            m_timers.Clear();
            playing = false;
        }
    }
}
