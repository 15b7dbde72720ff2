/*
 * Wraps the UIZenlalin item itemDuoBian01. ConstructFromXML reads child 0 as the image m_n68, and
 * any non-image there throws InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_itemDuoBian01 : GComponent
    {
        public GImage m_n68;
        public const string URL = "ui://nttwkbgruayrxc";

        public static UI_itemDuoBian01 CreateInstance()
        {
            return (UI_itemDuoBian01)UIPackage.CreateObject("UIZenlalin", "itemDuoBian01");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n68 = (GImage)GetChildAt(0);
        }
    }
}
