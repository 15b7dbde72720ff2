/*
 * Wraps the UIZenlalin item gouliangdishang. ConstructFromXML binds image child 0 to
 * m_gouliangdishang and the first transition to m_selected, both looked up by position.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_gouliangdishang : GComponent
    {
        public GImage m_gouliangdishang;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrdag0ul";

        public static UI_gouliangdishang CreateInstance()
        {
            return (UI_gouliangdishang)UIPackage.CreateObject("UIZenlalin", "gouliangdishang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_gouliangdishang = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
