/*
 * Wraps the UIZenlalin item itemYuan. ConstructFromXML binds child 0 as the image m_n69, and the
 * cast throws if it is anything else.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_itemYuan : GComponent
    {
        public GImage m_n69;
        public const string URL = "ui://nttwkbgruayrxd";

        public static UI_itemYuan CreateInstance()
        {
            return (UI_itemYuan)UIPackage.CreateObject("UIZenlalin", "itemYuan");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n69 = (GImage)GetChildAt(0);
        }
    }
}
