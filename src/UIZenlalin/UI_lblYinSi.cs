/*
 * Wraps the UIZenlalin item lblYinSi. ConstructFromXML binds its single child at index 0 as the
 * text field m_lblno, and any other class there throws.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_lblYinSi : GComponent
    {
        public GTextField m_lblno;
        public const string URL = "ui://nttwkbgrc6q5d152";

        public static UI_lblYinSi CreateInstance()
        {
            return (UI_lblYinSi)UIPackage.CreateObject("UIZenlalin", "lblYinSi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_lblno = (GTextField)GetChildAt(0);
        }
    }
}
