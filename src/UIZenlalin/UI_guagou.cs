/*
 * Wraps a component with a controller, two images and one transition. Dragging it plays the
 * transition once, and ending the drag stops it. A drop onto it reports the dropped object's name
 * and the sender's name to onDropOn. The fields are filled in ConstructFromXML when CreateInstance
 * builds the object, and stateBangding must run afterwards to attach the handlers.
 */
namespace UIZenlalin
{
    public class UI_guagou : FairyGUI.GComponent
    {
        public System.Action<string,string> onDropOn;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n76;
        public FairyGUI.GImage m_n77;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrff5tvj";

        public void stateBangding()
        {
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
                // The transition is stopped only if it is still running, so a drag end that
                // arrives after the transition has finished on its own does nothing.
                if (m_selected.playing)
                {
                    m_selected.Stop();
                }
                return;
            });

            onDrop.Add((FairyGUI.EventContext context) =>
            {
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_guagou CreateInstance()
        {
            return (UI_guagou)FairyGUI.UIPackage.CreateObject("UIZenlalin", "guagou");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller 0, children 0 and 1, and transition 0 are taken by position; if the
            // package reorders them, the image casts throw.
            m_c1 = GetControllerAt(0);
            m_n76 = (FairyGUI.GImage)GetChildAt(0);
            m_n77 = (FairyGUI.GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
