/*
 * Wraps the UIZenlalin item kouhong. ConstructFromXML binds the image at child 0 to m_kouhong, and
 * a child of another class makes the cast throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_kouhong : GComponent
    {
        public GImage m_kouhong;
        public const string URL = "ui://nttwkbgrn9wcya";

        public static UI_kouhong CreateInstance()
        {
            return (UI_kouhong)UIPackage.CreateObject("UIZenlalin", "kouhong");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_kouhong = (GImage)GetChildAt(0);
        }
    }
}
