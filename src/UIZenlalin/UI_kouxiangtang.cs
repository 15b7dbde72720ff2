/*
 * Wraps the UIZenlalin item kouxiangtang. ConstructFromXML reads child 0 as the image m_n73, and
 * any other class at that index throws InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_kouxiangtang : GComponent
    {
        public GImage m_n73;
        public const string URL = "ui://nttwkbgrxbyy105";

        public static UI_kouxiangtang CreateInstance()
        {
            return (UI_kouxiangtang)UIPackage.CreateObject("UIZenlalin", "kouxiangtang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n73 = (GImage)GetChildAt(0);
        }
    }
}
