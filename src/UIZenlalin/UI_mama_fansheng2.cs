/*
 * Wraps a single-image component that reports clicks through onClicked, highlights itself with its
 * transition while dragged, and forwards drops to onDropOn. CreateInstance builds it from the
 * package, and ConstructFromXML binds child 0 and transition 0. stateBangding then registers the
 * click handler and the three drag and drop handlers, so both callbacks must be assigned before
 * the user interacts with the component.
 */
namespace UIZenlalin
{
    public class UI_mama_fansheng2 : FairyGUI.GComponent
    {
        public System.Action onClicked;
        public System.Action<string,string> onDropOn;
        public FairyGUI.GImage m_n64;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgr10e0d10g";

        public void stateBangding()
        {
            onClick.Add(() =>
            {
                // The click handler passes no event data, and onClicked is invoked without a null
                // check.
                onClicked();
                return;
            });

            onDragMove.Add((FairyGUI.EventContext context) =>
            {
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
                // The arguments are the name of the dropped GObject, then the name of the sender.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_mama_fansheng2 CreateInstance()
        {
            return (UI_mama_fansheng2)FairyGUI.UIPackage.CreateObject("UIZenlalin", "mama_fansheng2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n64 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
