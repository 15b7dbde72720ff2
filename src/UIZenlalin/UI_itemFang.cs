/*
 * Wraps the UIZenlalin item itemFang. ConstructFromXML binds child 0 to m_n66 as an image, and the
 * cast throws for any other class.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_itemFang : GComponent
    {
        public GImage m_n66;
        public const string URL = "ui://nttwkbgruayrxe";

        public static UI_itemFang CreateInstance()
        {
            return (UI_itemFang)UIPackage.CreateObject("UIZenlalin", "itemFang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n66 = (GImage)GetChildAt(0);
        }
    }
}
