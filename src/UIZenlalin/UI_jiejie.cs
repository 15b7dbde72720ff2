/*
 * Wraps a component with a controller, three images, a transition and a public JieJieState field.
 * stateBangding sets that field to none, then attaches drag highlighting and drop forwarding to
 * onDropOn. ConstructFromXML binds the parts by index when CreateInstance builds the object, and
 * stateBangding should follow it. The controller is bound here but is not switched anywhere in
 * this class.
 */
namespace UIZenlalin
{
    public class UI_jiejie : FairyGUI.GComponent
    {
        public enum JieJieState
        {
            none,
            naicha,
        }

        /// <summary>
        /// none is member 0, which is also the default for an enum field, so the assignment in
        /// stateBangding leaves an unset field unchanged.
        /// </summary>
        public JieJieState mJieJieState;

        public System.Action<string,string> onDropOn;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n41;
        public FairyGUI.GImage m_n42;
        public FairyGUI.GImage m_n44;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrw2iwun";

        public void stateBangding()
        {
            mJieJieState = JieJieState.none;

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
                // The dropped GObject's name comes first, then the name of the event's sender.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_jiejie CreateInstance()
        {
            return (UI_jiejie)FairyGUI.UIPackage.CreateObject("UIZenlalin", "jiejie");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller 0, children 0 to 2 and transition 0 are bound by position.
            m_c1 = GetControllerAt(0);
            m_n41 = (FairyGUI.GImage)GetChildAt(0);
            m_n42 = (FairyGUI.GImage)GetChildAt(1);
            m_n44 = (FairyGUI.GImage)GetChildAt(2);
            m_selected = GetTransitionAt(0);
        }
    }
}
