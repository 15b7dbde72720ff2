/*
 * Binds two loaders and a transition. m_itemLine at child 0 is drawn beneath m_item at child 1,
 * and transition 0 is exposed as m_selected. Swapping the two loaders goes unnoticed because both
 * are GLoader.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_gouliang : GComponent
    {
        public GLoader m_itemLine;
        public GLoader m_item;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgriy6tu7";

        public static UI_gouliang CreateInstance()
        {
            return (UI_gouliang)UIPackage.CreateObject("UIZenlalin", "gouliang");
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
