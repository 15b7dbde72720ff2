/*
 * Wraps the UILogo component with typed fields for its five children. ConstructFromXML takes them
 * by positions 0 to 4 after CreateInstance builds the object from the UIZenlalin package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UILogo : GComponent
    {
        public GGraph m_n48;
        public UI_xianzhi m_xianzhi;
        public GTextField m_n49;
        public GTextField m_n50;
        public GTextField m_LabelVersionNumber;
        public const string URL = "ui://nttwkbgrg1zirz";

        public static UI_UILogo CreateInstance()
        {
            return (UI_UILogo)UIPackage.CreateObject("UIZenlalin", "UILogo");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n48 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n49 = (GTextField)GetChildAt(2);
            m_n50 = (GTextField)GetChildAt(3);
            // This class only stores the field and sets no text on it.
            m_LabelVersionNumber = (GTextField)GetChildAt(4);
        }
    }
}
