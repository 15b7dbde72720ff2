// Stand-in for FairyGUI's events: listeners by event type, dispatched with a context.
using System.Collections.Generic;

namespace FairyGUI
{
    public delegate void EventCallback0();
    public delegate void EventCallback1(EventContext context);

    public class EventContext
    {
        public object sender { get; internal set; }
        public object data;
        public bool isDefaultPrevented { get; private set; }

        public void PreventDefault() { isDefaultPrevented = true; }
    }

    public class EventListener
    {
        readonly EventDispatcher m_owner;
        readonly string m_type;
        readonly List<EventCallback1> m_calls = new List<EventCallback1>();

        internal EventListener(EventDispatcher owner, string type)
        {
            m_owner = owner;
            m_type = type;
        }

        internal bool isEmpty { get { return m_calls.Count == 0; } }

        /// <summary>A callback already added is not added again.</summary>
        public void Add(EventCallback1 callback)
        {
            m_calls.Remove(callback);
            m_calls.Add(callback);
        }

        /// <summary>
        /// Unlike FairyGUI, which removes an EventCallback0 before adding it again, this stub wraps
        /// every call in a new delegate. Adding the same callback twice makes it run twice, and
        /// Remove cannot take it off.
        /// </summary>
        public void Add(EventCallback0 callback) { m_calls.Add(context => callback()); }

        public void Remove(EventCallback1 callback) { m_calls.Remove(callback); }

        public void Clear() { m_calls.Clear(); }

        public bool Call(object data = null) { return m_owner.DispatchEvent(m_type, data); }

        internal void Invoke(EventContext context)
        {
            foreach (EventCallback1 call in m_calls.ToArray()) call(context);
        }
    }

    public class EventDispatcher
    {
        readonly Dictionary<string, EventListener> m_listeners = new Dictionary<string, EventListener>();

        protected EventListener Listener(string type)
        {
            if (!m_listeners.TryGetValue(type, out EventListener l))
                m_listeners[type] = l = new EventListener(this, type);
            return l;
        }

        public bool hasEventListeners(string type)
        {
            return m_listeners.TryGetValue(type, out EventListener l) && !l.isEmpty;
        }

        /// <summary>Calls the listeners of type; true when one of them prevented the default.</summary>
        public bool DispatchEvent(string type, object data)
        {
            if (!m_listeners.TryGetValue(type, out EventListener l)) return false;
            EventContext context = new EventContext { sender = this, data = data };
            l.Invoke(context);
            return context.isDefaultPrevented;
        }

        internal void RemoveEventListeners() { m_listeners.Clear(); }
    }
}
