/*
 * Binds two loaders and one transition by index. m_itemLine at 0 lies beneath m_item at 1, and
 * transition 0 becomes m_selected. The casts cannot tell the two loaders apart.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_huotui : GComponent
    {
        public GLoader m_itemLine;
        public GLoader m_item;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgriy6tu8";

        public static UI_huotui CreateInstance()
        {
            return (UI_huotui)UIPackage.CreateObject("UIZenlalin", "huotui");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_itemLine = (GLoader)GetChildAt(0);
            m_item = (GLoader)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
