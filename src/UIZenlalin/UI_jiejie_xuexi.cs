/*
 * Wraps a single-image component with a public JieJieXueXiState field that stateBangding sets to
 * xuexi. The same call attaches drag highlighting through the m_selected transition and forwards
 * drops to onDropOn. ConstructFromXML binds the image and transition by index when CreateInstance
 * builds the object.
 */
namespace UIZenlalin
{
    public class UI_jiejie_xuexi : FairyGUI.GComponent
    {
        public enum JieJieXueXiState
        {
            none,
            xuexi,
            paizhao,
        }

        /// <summary>
        /// Before stateBangding runs, this field holds none, which is member 0. After the call it
        /// holds xuexi, which is member 1.
        /// </summary>
        public JieJieXueXiState mJieJieState;

        public System.Action<string,string> onDropOn;
        public FairyGUI.GImage m_n64;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgr10e0d10d";

        public void stateBangding()
        {
            mJieJieState = JieJieXueXiState.xuexi;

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
                // The drop's data must be a GObject, and onDropOn must be assigned before any drop
                // arrives.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_jiejie_xuexi CreateInstance()
        {
            return (UI_jiejie_xuexi)FairyGUI.UIPackage.CreateObject("UIZenlalin", "jiejie_xuexi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n64 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
