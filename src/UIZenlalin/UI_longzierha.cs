/*
 * Wraps a component with a controller, three images, a movie clip at child 1, and two transitions.
 * stateBangding drives only transition 0, m_selected, playing it during a drag and stopping it
 * when the drag ends, and it forwards drops to onDropOn. ConstructFromXML binds everything by
 * position when CreateInstance builds the object. m_t1 and the movie clip are exposed but not used
 * in this class.
 */
namespace UIZenlalin
{
    public class UI_longzierha : FairyGUI.GComponent
    {
        public System.Action<string,string> onDropOn;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n60;
        public FairyGUI.GMovieClip m_animDog;
        public FairyGUI.GImage m_n61;
        public FairyGUI.GImage m_n62;
        public FairyGUI.Transition m_selected;
        public FairyGUI.Transition m_t1;

        public const string URL = "ui://nttwkbgrxbyy10c";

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
                if (m_selected.playing)
                {
                    m_selected.Stop();
                }
                return;
            });

            onDrop.Add((FairyGUI.EventContext context) =>
            {
                // The drop's data must be a GObject, and onDropOn must be set before the first
                // drop.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_longzierha CreateInstance()
        {
            return (UI_longzierha)FairyGUI.UIPackage.CreateObject("UIZenlalin", "longzierha");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Because the movie clip sits at child 1, the images are at indexes 0, 2 and 3; the
            // transitions are at indexes 0 and 1.
            m_c1 = GetControllerAt(0);
            m_n60 = (FairyGUI.GImage)GetChildAt(0);
            m_animDog = (FairyGUI.GMovieClip)GetChildAt(1);
            m_n61 = (FairyGUI.GImage)GetChildAt(2);
            m_n62 = (FairyGUI.GImage)GetChildAt(3);
            m_selected = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
        }
    }
}
