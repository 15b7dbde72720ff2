// Stand-in for UnityEngine.UI: the text and button components of a canvas.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent
        {
            event Action m_calls;
            public void AddListener(Action call) { m_calls += call; }
            public void Invoke() { m_calls?.Invoke(); }
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}
