/*
 * Wraps a component holding two loaders and a transition. The transition plays while the component
 * is dragged, and drops onto it are forwarded to onDropOn. ConstructFromXML binds both loaders and
 * the transition by position when CreateInstance builds the object. stateBangding then attaches
 * the handlers, none of which read or change the loaders.
 */
namespace UIZenlalin
{
    public class UI_lajitong : FairyGUI.GComponent
    {
        public System.Action<string,string> onDropOn;
        public FairyGUI.GLoader m_itemLine;
        public FairyGUI.GLoader m_item;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrw3utrh";

        public void stateBangding()
        {
            onDragMove.Add((FairyGUI.EventContext context) =>
            {
                // Play is called only while the transition is idle, so repeated drag-move events
                // do not restart it.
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
                // The first name comes from the dropped GObject and the second from the sender.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_lajitong CreateInstance()
        {
            return (UI_lajitong)FairyGUI.UIPackage.CreateObject("UIZenlalin", "lajitong");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Child 0 and child 1 must both be loaders in this order, or the casts throw.
            m_itemLine = (FairyGUI.GLoader)GetChildAt(0);
            m_item = (FairyGUI.GLoader)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
