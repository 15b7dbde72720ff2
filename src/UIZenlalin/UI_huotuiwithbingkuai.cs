/*
 * Wraps a component with four images, a controller, a transition and a public state field.
 * stateBangding resets the field to binghuotui and the controller to page 0. It then attaches drag
 * highlighting and drop forwarding to onDropOn. The reset writes to m_c1 directly, so
 * ConstructFromXML must have bound the controller first, which happens when CreateInstance builds
 * the object.
 */
namespace UIZenlalin
{
    public class UI_huotuiwithbingkuai : FairyGUI.GComponent
    {
        public enum HuoTuiWithBingKuaiState
        {
            binghuotui,
            bing,
            huotui,
            hule,
        }

        /// <summary>
        /// binghuotui is the first enum member, with value 0, so the field already holds it before
        /// stateBangding sets it explicitly.
        /// </summary>
        public HuoTuiWithBingKuaiState mHuoTuiWithBingKuaiState;

        public System.Action<string,string> onDropOn;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n95;
        public FairyGUI.GImage m_n96;
        public FairyGUI.GImage m_n97;
        public FairyGUI.GImage m_n98;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgriqb0w2";

        public void stateBangding()
        {
            // The field and controller page 0 are set together here, but nothing in this class
            // changes either one later.
            mHuoTuiWithBingKuaiState = HuoTuiWithBingKuaiState.binghuotui;
            m_c1.selectedIndex = 0;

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
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_huotuiwithbingkuai CreateInstance()
        {
            return (UI_huotuiwithbingkuai)FairyGUI.UIPackage.CreateObject("UIZenlalin", "huotuiwithbingkuai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Four images are bound to children 0 to 3 in order, and each cast throws if the
            // layout at that index is not an image.
            m_c1 = GetControllerAt(0);
            m_n95 = (FairyGUI.GImage)GetChildAt(0);
            m_n96 = (FairyGUI.GImage)GetChildAt(1);
            m_n97 = (FairyGUI.GImage)GetChildAt(2);
            m_n98 = (FairyGUI.GImage)GetChildAt(3);
            m_selected = GetTransitionAt(0);
        }
    }
}
