/*
 * Wraps the UIZenlalin item itemSanJiao. ConstructFromXML binds its first child to the image field
 * m_itemSanJiao, and a child of another class makes the cast throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_itemSanJiao : GComponent
    {
        public GImage m_itemSanJiao;
        public const string URL = "ui://nttwkbgruayrxa";

        public static UI_itemSanJiao CreateInstance()
        {
            return (UI_itemSanJiao)UIPackage.CreateObject("UIZenlalin", "itemSanJiao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_itemSanJiao = (GImage)GetChildAt(0);
        }
    }
}
