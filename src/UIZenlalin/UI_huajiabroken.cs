/*
 * Wraps a single-image component that plays its selected transition while being dragged, stops it
 * on drag end, and passes drops to onDropOn. CreateInstance builds the object and ConstructFromXML
 * binds child 0 and transition 0. stateBangding must then be called once to attach the handlers,
 * with onDropOn assigned before any drop.
 */
namespace UIZenlalin
{
    public class UI_huajiabroken : FairyGUI.GComponent
    {
        public System.Action<string,string> onDropOn;
        public FairyGUI.GImage m_n62;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrss0wyw";

        public void stateBangding()
        {
            onDragMove.Add((FairyGUI.EventContext context) =>
            {
                // The playing check keeps the transition from restarting on each of the many
                // drag-move events.
                if (!m_selected.playing)
                {
                    m_selected.Play();
                }
                return;
            });

            onDragEnd.Add((FairyGUI.EventContext context) =>
            {
                if (m_selected.playing)
                {
                    m_selected.Stop();
                }
                return;
            });

            onDrop.Add((FairyGUI.EventContext context) =>
            {
                // The cast requires the drop's data to be a GObject.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_huajiabroken CreateInstance()
        {
            return (UI_huajiabroken)FairyGUI.UIPackage.CreateObject("UIZenlalin", "huajiabroken");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n62 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
