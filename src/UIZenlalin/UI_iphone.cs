/*
 * Wraps the UIZenlalin item iphone. ConstructFromXML binds child 0 as the image m_n66, and the
 * cast throws if that child is another class.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_iphone : GComponent
    {
        public GImage m_n66;
        public const string URL = "ui://nttwkbgrotc4d10y";

        public static UI_iphone CreateInstance()
        {
            return (UI_iphone)UIPackage.CreateObject("UIZenlalin", "iphone");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n66 = (GImage)GetChildAt(0);
        }
    }
}
