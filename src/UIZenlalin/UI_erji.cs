/*
 * Wraps the UIZenlalin item erji. ConstructFromXML reads child 0 as the image m_n61, and the cast
 * throws if that child is not an image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_erji : GComponent
    {
        public GImage m_n61;
        public const string URL = "ui://nttwkbgrxbyyzm";

        public static UI_erji CreateInstance()
        {
            return (UI_erji)UIPackage.CreateObject("UIZenlalin", "erji");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n61 = (GImage)GetChildAt(0);
        }
    }
}
