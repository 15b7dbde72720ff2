/*
 * Wraps the UIZenlalin item dianchi. ConstructFromXML binds child 0 to m_dianchi as an image, and
 * a non-image there makes the cast throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_dianchi : GComponent
    {
        public GImage m_dianchi;
        public const string URL = "ui://nttwkbgrmsnvym";

        public static UI_dianchi CreateInstance()
        {
            return (UI_dianchi)UIPackage.CreateObject("UIZenlalin", "dianchi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_dianchi = (GImage)GetChildAt(0);
        }
    }
}
