/*
 * Wraps the UIZenlalin item itemDuoBian02. ConstructFromXML reads child 0 as the image m_n67, and
 * any non-image there throws InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_itemDuoBian02 : GComponent
    {
        public GImage m_n67;
        public const string URL = "ui://nttwkbgruayrxb";

        public static UI_itemDuoBian02 CreateInstance()
        {
            return (UI_itemDuoBian02)UIPackage.CreateObject("UIZenlalin", "itemDuoBian02");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n67 = (GImage)GetChildAt(0);
        }
    }
}
