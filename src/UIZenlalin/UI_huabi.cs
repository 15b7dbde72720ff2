/*
 * Wraps the UIZenlalin item huabi. ConstructFromXML binds child 0 as the image m_n57, and a child
 * of another class makes the cast throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_huabi : GComponent
    {
        public GImage m_n57;
        public const string URL = "ui://nttwkbgrxbyy109";

        public static UI_huabi CreateInstance()
        {
            return (UI_huabi)UIPackage.CreateObject("UIZenlalin", "huabi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n57 = (GImage)GetChildAt(0);
        }
    }
}
