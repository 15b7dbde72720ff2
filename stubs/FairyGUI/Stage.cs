// Stand-in for FairyGUI's stage, root and drag and drop: the player's touches (click, drag, slide)
// reach the display tree through here, found by PATH, and the visible tree prints as text.
using System;
using System.Linq;
using System.Text;
using UnityEngine;

namespace FairyGUI
{
    public class GRoot : GComponent
    {
        static GRoot s_inst;
        public static GRoot inst { get { return s_inst ?? (s_inst = new GRoot()); } }

        /// <summary>The object under the touch.</summary>
        public GObject touchTarget { get; internal set; }

        GRoot()
        {
            name = "GRoot";
            width = 1334;
            height = 750;
        }

        /// <summary>Drops the whole display tree, for a run that starts afresh.</summary>
        public static void Reset()
        {
            s_inst = null;
            DragAndDropManager.Reset();
        }
    }

    public class Stage
    {
        static readonly Stage s_inst = new Stage();
        public static Stage inst { get { return s_inst; } }

        public Vector2 touchPosition { get; internal set; }

        /// <summary>Names separated by '/': each step is the first visible descendant of that name,
        /// topmost first, or a number: the child at that index.</summary>
        public GObject Find(string path)
        {
            GObject current = GRoot.inst;
            foreach (string step in path.Split('/'))
            {
                GComponent com = current as GComponent;
                if (com == null) return null;
                current = int.TryParse(step, out int index)
                    ? (index < com.numChildren ? com.GetChildAt(index) : null)
                    : FindVisible(com, step);
                if (current == null) return null;
            }
            return current;
        }

        static GObject FindVisible(GComponent com, string childName)
        {
            for (int i = com.numChildren - 1; i >= 0; i--)
            {
                GObject c = com.GetChildAt(i);
                if (!c.internalVisible) continue;
                if (c.name == childName) return c;
                GObject found = c is GComponent sub ? FindVisible(sub, childName) : null;
                if (found != null) return found;
            }
            return null;
        }

        GObject Touch(string path)
        {
            GObject obj = Find(path);
            if (obj == null) throw new ArgumentException("Nothing visible at " + path);
            touchPosition = obj.LocalToGlobal(new Vector2(obj.width / 2, obj.height / 2));
            GRoot.inst.touchTarget = obj;
            return obj;
        }

        /// <summary>The object and its parents, up to the root.</summary>
        static GObject[] Chain(GObject obj)
        {
            System.Collections.Generic.List<GObject> chain = new System.Collections.Generic.List<GObject>();
            for (GObject o = obj; o != null; o = o.parent) chain.Add(o);
            return chain.ToArray();
        }

        static bool IsTouchable(GObject obj)
        {
            return Chain(obj).All(o => o.touchable);
        }

        /// <summary>Its onClick runs and bubbles to the parents; a list reports its clicked item.</summary>
        public void Click(string path)
        {
            GObject obj = Touch(path);
            if (!IsTouchable(obj)) return;
            foreach (GObject o in Chain(obj))
            {
                o.DispatchEvent("onClick", null);
                GList list = o.parent as GList;
                if (list != null && !o.isDisposed) list.DispatchEvent("onClickItem", o);
            }
        }

        /// <summary>Presses on path, moves over target and releases there.</summary>
        public void Drag(string path, string targetPath)
        {
            if (Find(targetPath) == null) throw new ArgumentException("Nothing visible at " + targetPath);
            GObject source = Touch(path);
            if (!source.draggable || !IsTouchable(source)) return;
            bool prevented = source.DispatchEvent("onDragStart", 0);
            GObject dragged = prevented ? (DragAndDropManager.inst.dragging ? DragAndDropManager.inst.dragAgent : null) : source;
            if (dragged == null) return;
            Touch(targetPath);
            dragged.position = touchPosition - new Vector2(dragged.width / 2, dragged.height / 2);
            dragged.DispatchEvent("onDragMove", null);
            dragged.DispatchEvent("onDragEnd", null);
        }

        public void Slide(string path, double value)
        {
            GSlider slider = (GSlider)Touch(path);
            slider.value = value;
            slider.DispatchEvent("onChanged", null);
        }

        /// <summary>One line a visible object: its name, type, text or url, and controller pages.</summary>
        public string Tree()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GObject c in GRoot.inst.GetChildren()) Print(sb, c, 0);
            return sb.ToString();
        }

        static void Print(StringBuilder sb, GObject obj, int depth)
        {
            if (!obj.internalVisible) return;
            sb.Append(' ', depth * 2).Append(obj.name).Append(' ').Append(obj.GetType().Name);
            if (obj is GLoader loader && loader.url != null) sb.Append(" url=").Append(loader.url);
            else if (!string.IsNullOrEmpty(obj.text)) sb.Append(" \"").Append(obj.text).Append('"');
            GComponent com = obj as GComponent;
            if (com != null)
                foreach (Controller c in com.controllers) sb.Append(' ').Append(c.name).Append('=').Append(c.selectedIndex);
            sb.Append('\n');
            if (com != null)
                foreach (GObject child in com.GetChildren()) Print(sb, child, depth + 1);
        }
    }

    public class DragAndDropManager
    {
        static DragAndDropManager s_inst;
        public static DragAndDropManager inst { get { return s_inst ?? (s_inst = new DragAndDropManager()); } }

        public GLoader dragAgent { get; private set; }
        object m_sourceData;

        public bool dragging { get { return dragAgent.parent != null; } }

        DragAndDropManager()
        {
            dragAgent = new GLoader { name = "dragAgent", touchable = false, sortingOrder = int.MaxValue };
            dragAgent.onDragEnd.Add(DragEnd);
        }

        internal static void Reset() { s_inst = null; }

        /// <summary>The agent shows icon and follows the touch until it is released.</summary>
        public void StartDrag(GObject source, string icon, object sourceData, int touchPointID = -1)
        {
            m_sourceData = sourceData;
            dragAgent.url = icon;
            GRoot.inst.AddChild(dragAgent);
        }

        /// <summary>On release the first ancestor of the touch target that listens for onDrop gets
        /// it with the source data.</summary>
        void DragEnd(EventContext context)
        {
            if (dragAgent.parent == null) return;
            GRoot.inst.RemoveChild(dragAgent);
            object sourceData = m_sourceData;
            m_sourceData = null;
            for (GObject obj = GRoot.inst.touchTarget; obj != null; obj = obj.parent)
            {
                if (obj.hasEventListeners("onDrop"))
                {
                    obj.RequestFocus();
                    obj.DispatchEvent("onDrop", sourceData);
                    return;
                }
            }
        }
    }
}
