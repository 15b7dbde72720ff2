/*
 * Wraps the UIZenlalin item jiaoying. ConstructFromXML binds child 0 as the image m_n72, and the
 * cast throws for a non-image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_jiaoying : GComponent
    {
        public GImage m_n72;
        public const string URL = "ui://nttwkbgrn9wcy5";

        public static UI_jiaoying CreateInstance()
        {
            return (UI_jiaoying)UIPackage.CreateObject("UIZenlalin", "jiaoying");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n72 = (GImage)GetChildAt(0);
        }
    }
}
