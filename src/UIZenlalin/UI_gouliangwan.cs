/*
 * Wraps a FairyGUI package component that plays its m_selected transition while it is being
 * dragged, stops it when the drag ends, and forwards any drop onto it to onDropOn as two names.
 * CreateInstance builds it from the UIZenlalin package, which runs ConstructFromXML to bind the
 * controller, two images and the transition by index. stateBangding must be called after that to
 * attach the handlers, and onDropOn must be set before the first drop.
 */
namespace UIZenlalin
{
    public class UI_gouliangwan : FairyGUI.GComponent
    {
        public System.Action<string, string> onDropOn;

        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n52;
        public FairyGUI.GImage m_n51;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgriy6tuc";

        public void stateBangding()
        {
            // onDragMove fires many times during one drag, so the playing check starts the
            // transition once instead of restarting it on every move.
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
                // Arguments are the name of the GObject carried as the drop's data, then the name
                // of the event's sender; a non-GObject payload fails the cast and an unassigned
                // onDropOn throws.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_gouliangwan CreateInstance()
        {
            return (UI_gouliangwan)FairyGUI.UIPackage.CreateObject("UIZenlalin", "gouliangwan");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n52 = (FairyGUI.GImage)GetChildAt(0);
            m_n51 = (FairyGUI.GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
