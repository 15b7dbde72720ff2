/*
 * Wraps a component that reports clicks through onClicked, plays its transition while dragged, and
 * forwards drops to onDropOn as a pair of names. CreateInstance builds it from the package, and
 * ConstructFromXML binds the controller, two images and the transition by index. stateBangding
 * then registers all four handlers; the click and drop callbacks must both be assigned first,
 * because neither is null-checked.
 */
namespace UIZenlalin
{
    public class UI_guagouWithMaozi : FairyGUI.GComponent
    {
        public System.Action onClicked;
        public System.Action<string,string> onDropOn;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n66;
        public FairyGUI.GImage m_n65;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrxbyy107";

        public void stateBangding()
        {
            onClick.Add(() =>
            {
                // The click handler takes no event context, so onClicked receives no information
                // about the click itself.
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
                // The first argument is the name of the GObject carried by the drop, and the
                // second is the name of the sender.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_guagouWithMaozi CreateInstance()
        {
            return (UI_guagouWithMaozi)FairyGUI.UIPackage.CreateObject("UIZenlalin", "guagouWithMaozi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n66 = (FairyGUI.GImage)GetChildAt(0);
            m_n65 = (FairyGUI.GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
