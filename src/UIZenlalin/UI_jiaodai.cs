/*
 * Wraps the UIZenlalin item jiaodai. ConstructFromXML binds the image at child 0 to m_jiaodai, and
 * any other class there makes the cast throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_jiaodai : GComponent
    {
        public GImage m_jiaodai;
        public const string URL = "ui://nttwkbgrlnn3yd";

        public static UI_jiaodai CreateInstance()
        {
            return (UI_jiaodai)UIPackage.CreateObject("UIZenlalin", "jiaodai");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_jiaodai = (GImage)GetChildAt(0);
        }
    }
}
