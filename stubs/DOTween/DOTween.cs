// Stand-in for DOTween (DG.Tweening): sequences of intervals and callbacks, run on the player's
// game time. A sequence plays from when it is made, as DOTween's auto-play does.
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tween
    {
        protected readonly float m_startTime = Time.time;
        protected float m_duration;
    }

    public class Sequence : Tween
    {
        public Sequence AppendInterval(float interval)
        {
            m_duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            Player.Schedule(m_startTime + m_duration - Time.time, () => callback());
            return this;
        }

        public Sequence OnComplete(TweenCallback action)
        {
            return AppendCallback(action);
        }

        public Sequence Play() { return this; }
    }

    public static class DOTween
    {
        public static Sequence Sequence() { return new Sequence(); }
    }
}

namespace DG.Tweening.Plugins.Options
{
}
