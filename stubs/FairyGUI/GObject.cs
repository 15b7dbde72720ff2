// Stand-in for FairyGUI's display objects: GObject and its kinds, as the package file builds them.
using System;
using System.Collections.Generic;
using System.Linq;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
    public enum RelationType { Size }

    public delegate void GTweenCallback();

    public class GTweener
    {
        internal GTweenCallback onComplete;
        public GTweener OnComplete(GTweenCallback callback) { onComplete = callback; return this; }
    }

    public static class GearBase
    {
        public static bool disableAllTweenEffect;
    }

    public static class UIConfig
    {
        public static string defaultFont = "";
    }

    public class GObject : EventDispatcher
    {
        public string name = "";
        public float x, y;
        public float width = 100, height = 100;
        public float scaleX = 1, scaleY = 1;
        public float alpha = 1;
        public float rotation;
        public bool grayed;
        public bool touchable = true;
        public bool draggable;
        public GComponent parent { get; internal set; }
        public PackageItem packageItem { get; internal set; }
        public bool isDisposed { get; private set; }

        bool m_visible = true;
        int m_sortingOrder;
        internal GGroup group;
        internal Controller gearController;
        internal int[] gearPages;

        public virtual bool visible
        {
            get { return m_visible; }
            // Only the flag changes in this stub; FairyGUI also hides or shows the object's
            // display object.
            set { m_visible = value; }
        }

        /// <summary>Shown on screen: visible, its group shown and its display gear on a page that
        /// shows it.</summary>
        internal bool internalVisible
        {
            get
            {
                return m_visible && (group == null || group.internalVisible)
                    && (gearController == null || gearPages.Contains(gearController.selectedIndex));
            }
        }

        public int sortingOrder
        {
            get { return m_sortingOrder; }
            set
            {
                m_sortingOrder = value;
                parent?.SortChildren();
            }
        }

        public Vector3 position
        {
            get { return new Vector3(x, y, 0); }
            set { x = value.x; y = value.y; }
        }

        public Vector2 scale
        {
            get { return new Vector2(scaleX, scaleY); }
            set { scaleX = value.x; scaleY = value.y; }
        }

        public virtual string text { get; set; } = "";
        public virtual string icon { get; set; }

        public string resourceURL { get { return packageItem?.url; } }
        public string gameObjectName { get { return packageItem != null ? packageItem.name : GetType().Name; } }

        public GComponent asCom { get { return this as GComponent; } }
        public GList asList { get { return this as GList; } }

        public EventListener onClick { get { return Listener("onClick"); } }
        public EventListener onDragStart { get { return Listener("onDragStart"); } }
        public EventListener onDragMove { get { return Listener("onDragMove"); } }
        public EventListener onDragEnd { get { return Listener("onDragEnd"); } }
        public EventListener onDrop { get { return Listener("onDrop"); } }

        public void SetSize(float w, float h)
        {
            width = w;
            height = h;
        }

        public void SetScale(float sx, float sy)
        {
            scaleX = sx;
            scaleY = sy;
        }

        /// <summary>
        /// SetPivot, AddRelation, SetHome and RequestFocus do nothing in this stub, unlike
        /// FairyGUI, which sets the pivot, makes the object follow the target's size, and handles
        /// the home and focus.
        /// </summary>
        public void SetPivot(float px, float py, bool asAnchor) { }

        public void AddRelation(GObject target, RelationType type) { }

        public void SetHome(GObject home) { }

        public void RequestFocus() { }

        /// <summary>Moves to end over duration seconds of game time, then calls its OnComplete.</summary>
        public GTweener TweenMove(Vector2 end, float duration)
        {
            GTweener tweener = new GTweener();
            // Unlike FairyGUI, which moves the object gradually over the duration, this stub
            // leaves the position unchanged until the time is up and then jumps straight to end.
            Player.Schedule(duration, () =>
            {
                position = end;
                tweener.onComplete?.Invoke();
            });
            return tweener;
        }

        internal Vector2 LocalToGlobal(Vector2 pt)
        {
            // Only the x and y of this object and each parent are summed; e.g. point (0,0) in a
            // child at x 10 inside a parent at x 100 gives x 110. FairyGUI also applies scale,
            // rotation and pivot.
            for (GObject o = this; o != null; o = o.parent)
            {
                pt.x += o.x;
                pt.y += o.y;
            }
            return pt;
        }

        public Vector2 GlobalToLocal(Vector2 pt)
        {
            Vector2 origin = LocalToGlobal(new Vector2(0, 0));
            return new Vector2(pt.x - origin.x, pt.y - origin.y);
        }

        public Vector2 LocalToRoot(Vector2 pt, GRoot r)
        {
            // The root argument is ignored and the global point is returned; FairyGUI converts to
            // that root's coordinates, which differ when the root is scaled.
            return LocalToGlobal(pt);
        }

        public virtual void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;
            parent?.RemoveChild(this);
            RemoveEventListeners();
        }

        /// <summary>Sets the fields that the package file gives a child.</summary>
        internal virtual void Setup(XML xml)
        {
            name = xml.GetAttribute("name", name);
            visible = xml.GetAttribute("visible") != "false";
            draggable = xml.GetAttribute("draggable") == "true";
            x = xml.GetAttributeFloat("x", x);
            y = xml.GetAttributeFloat("y", y);
            width = xml.GetAttributeFloat("width", width);
            height = xml.GetAttributeFloat("height", height);
            if (xml.GetAttribute("text") != null) text = xml.GetAttribute("text");
            if (xml.GetAttribute("icon") != null) icon = xml.GetAttribute("icon");
        }
    }

    public class GImage : GObject { }

    public class GGraph : GObject { }

    public class GMovieClip : GObject
    {
        public bool playing = true;
    }

    public class GGroup : GObject { }

    public class GTextField : GObject { }

    public class GTextInput : GTextField { }

    public class GLoader : GObject
    {
        public string url;

        public override string icon
        {
            get { return url; }
            set { url = value; }
        }
    }

    public class GComponent : GObject
    {
        internal readonly List<GObject> children = new List<GObject>();
        internal readonly List<Controller> controllers = new List<Controller>();
        internal readonly List<Transition> transitions = new List<Transition>();

        public int numChildren { get { return children.Count; } }

        public GObject AddChild(GObject child)
        {
            child.parent?.RemoveChild(child);
            child.parent = this;
            children.Add(child);
            SortChildren();
            return child;
        }

        public GObject RemoveChild(GObject child)
        {
            if (children.Remove(child)) child.parent = null;
            return child;
        }

        internal void SortChildren()
        {
            List<GObject> sorted = children.OrderBy(c => c.sortingOrder).ToList();
            children.Clear();
            children.AddRange(sorted);
        }

        public GObject GetChildAt(int index) { return children[index]; }

        public GObject GetChild(string childName) { return children.FirstOrDefault(c => c.name == childName); }

        public GObject[] GetChildren() { return children.ToArray(); }

        public Controller GetControllerAt(int index) { return controllers[index]; }

        public Controller GetController(string controllerName) { return controllers.FirstOrDefault(c => c.name == controllerName); }

        public Transition GetTransitionAt(int index) { return transitions[index]; }

        public Transition GetTransition(string transitionName) { return transitions.FirstOrDefault(t => t.name == transitionName); }

        /// <summary>
        /// Does nothing in this stub; FairyGUI recomputes the component's bounds from its children.
        /// </summary>
        public void EnsureBoundsCorrect() { }

        public override void Dispose()
        {
            if (isDisposed) return;
            foreach (GObject c in children.ToArray()) c.Dispose();
            foreach (Transition t in transitions) t.Stop();
            base.Dispose();
        }

        /// <summary>Builds the controllers, children and transitions that the package gives this
        /// component; a bound class reads its fields from them after this call.</summary>
        public virtual void ConstructFromXML(XML xml)
        {
            SetSize(packageItem.width, packageItem.height);
            foreach (XML c in xml.Elements("controller"))
                controllers.Add(new Controller(this, c));
            foreach (XML c in xml.Elements())
            {
                if (c.name == "controller" || c.name == "transition") continue;
                GObject child = UIObjectFactory.NewChild(c, packageItem.owner);
                child.parent = this;
                child.Setup(c);
                children.Add(child);
                string gear = c.GetAttribute("gear");
                if (gear != null)
                {
                    string[] parts = gear.Split(':');
                    child.gearController = GetController(parts[0]);
                    child.gearPages = parts[1].Split(',').Select(int.Parse).ToArray();
                }
                GButton button = child as GButton;
                if (button != null && c.GetAttribute("controller") != null)
                {
                    button.relatedController = GetController(c.GetAttribute("controller"));
                    button.relatedPageIndex = int.Parse(c.GetAttribute("page"));
                }
            }
            foreach (XML c in xml.Elements().Where(e => e.GetAttribute("group") != null))
                GetChild(c.GetAttribute("name")).group = (GGroup)GetChild(c.GetAttribute("group"));
            foreach (XML t in xml.Elements("transition"))
                transitions.Add(new Transition(this, t));
        }
    }

    public class GButton : GComponent
    {
        internal Controller relatedController;
        internal int relatedPageIndex;

        public GButton()
        {
            onClick.Add(() =>
            {
                if (relatedController != null) relatedController.selectedIndex = relatedPageIndex;
            });
        }
    }

    public class GSlider : GComponent
    {
        public double max = 100;
        double m_value;

        public double value
        {
            get { return m_value; }
            set { m_value = Math.Max(0, Math.Min(max, value)); }
        }

        public EventListener onChanged { get { return Listener("onChanged"); } }
    }

    public class GList : GComponent
    {
        public string defaultItem;

        public EventListener onClickItem { get { return Listener("onClickItem"); } }

        internal override void Setup(XML xml)
        {
            base.Setup(xml);
            defaultItem = "ui://" + parent.packageItem.owner.id + xml.GetAttribute("item");
            int count = (int)xml.GetAttributeFloat("count", 0);
            for (int i = 0; i < count; i++)
                AddChild(UIPackage.CreateObjectFromURL(defaultItem));
        }
    }

    /// <summary>A controller's pages; a page change runs the package's actions for that page.</summary>
    public class Controller : EventDispatcher
    {
        public string name;
        public GComponent parent { get; private set; }
        public int pageCount { get; private set; }
        readonly Dictionary<int, string> m_playOnPage = new Dictionary<int, string>();
        int m_selectedIndex;

        internal Controller(GComponent owner, XML xml)
        {
            parent = owner;
            name = xml.GetAttribute("name");
            pageCount = (int)xml.GetAttributeFloat("pages", 2);
            m_selectedIndex = (int)xml.GetAttributeFloat("selected", 0);
            foreach (XML a in xml.Elements("action"))
                m_playOnPage[(int)a.GetAttributeFloat("page", 0)] = a.GetAttribute("play");
        }

        public EventListener onChanged { get { return Listener("onChanged"); } }

        public int selectedIndex
        {
            get { return m_selectedIndex; }
            set
            {
                if (value < 0 || value >= pageCount)
                    throw new IndexOutOfRangeException("Controller " + name + " has no page " + value);
                if (m_selectedIndex == value) return;
                m_selectedIndex = value;
                if (m_playOnPage.TryGetValue(value, out string transition))
                    parent.GetTransition(transition).Play();
                DispatchEvent("onChanged", null);
            }
        }
    }
}
