/*
 * Wraps the UIZenlalin item kouzhao. ConstructFromXML binds child 0 as the image m_n65, and the
 * cast throws for a non-image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_kouzhao : GComponent
    {
        public GImage m_n65;
        public const string URL = "ui://nttwkbgrn9wcy7";

        public static UI_kouzhao CreateInstance()
        {
            return (UI_kouzhao)UIPackage.CreateObject("UIZenlalin", "kouzhao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n65 = (GImage)GetChildAt(0);
        }
    }
}
