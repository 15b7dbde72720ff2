/*
 * Wraps the UIZenlalin item imgIsNew. ConstructFromXML binds the image at child 0 and the text
 * field at child 1, which is drawn over the image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_imgIsNew : GComponent
    {
        public GImage m_imgIsNew;
        public GTextField m_txtNew;
        public const string URL = "ui://nttwkbgrfj72d148";

        public static UI_imgIsNew CreateInstance()
        {
            return (UI_imgIsNew)UIPackage.CreateObject("UIZenlalin", "imgIsNew");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_imgIsNew = (GImage)GetChildAt(0);
            m_txtNew = (GTextField)GetChildAt(1);
        }
    }
}
