/*
 * Wraps a two-image component that reports every click through onClicked. When isOnDropOn is true
 * at the time stateBangding runs, the same call also attaches drag highlighting and drop
 * forwarding to onDropOn. ConstructFromXML binds the images and transition by index when
 * CreateInstance builds the object. Both callbacks are invoked without null checks.
 */
namespace UIZenlalin
{
    public class UI_laoshudong : FairyGUI.GComponent
    {
        public System.Action onClicked;
        public System.Action<string,string> onDropOn;
        /// <summary>
        /// This flag is read only inside stateBangding, so setting it afterwards neither adds nor
        /// removes the drag and drop handlers.
        /// </summary>
        public bool isOnDropOn = true;
        public FairyGUI.GImage m_n71;
        public FairyGUI.GImage m_n72;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrc889x0";

        public void stateBangding()
        {
            onClick.Add(() => {
                onClicked();
            });

            // The click handler is registered before this check, so clicks are reported even when
            // drag and drop handling is skipped.
            if (!isOnDropOn) {
                return;
            }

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
                // The dropped GObject's name comes first, then the sender's name.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_laoshudong CreateInstance()
        {
            return (UI_laoshudong)FairyGUI.UIPackage.CreateObject("UIZenlalin", "laoshudong");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n71 = (FairyGUI.GImage)GetChildAt(0);
            m_n72 = (FairyGUI.GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
