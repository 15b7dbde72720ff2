/*
 * Wraps the UIZenlalin item jiandao. ConstructFromXML takes child 0 as the image m_n83, and a
 * non-image at that index throws.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_jiandao : GComponent
    {
        public GImage m_n83;
        public const string URL = "ui://nttwkbgrff5tvh";

        public static UI_jiandao CreateInstance()
        {
            return (UI_jiandao)UIPackage.CreateObject("UIZenlalin", "jiandao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n83 = (GImage)GetChildAt(0);
        }
    }
}
