/*
 * Wraps the UIZenlalin item dianchibaozhuangdai, binding its first child as the image m_n68. Any
 * other class at index 0 throws InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_dianchibaozhuangdai : GComponent
    {
        public GImage m_n68;
        public const string URL = "ui://nttwkbgrmsnvyk";

        public static UI_dianchibaozhuangdai CreateInstance()
        {
            return (UI_dianchibaozhuangdai)UIPackage.CreateObject("UIZenlalin", "dianchibaozhuangdai");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n68 = (GImage)GetChildAt(0);
        }
    }
}
