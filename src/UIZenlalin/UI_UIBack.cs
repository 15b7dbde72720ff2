/*
 * Wraps the UIBack component of the UIZenlalin package. CreateInstance builds it, and
 * ConstructFromXML binds child positions 0 to 2 to one graph and two images, each cast throwing if
 * the child at that position has another type.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIBack : GComponent
    {
        public GGraph m_n87;
        public GImage m_n85;
        public GImage m_n86;
        public const string URL = "ui://nttwkbgrlebotj";

        public static UI_UIBack CreateInstance()
        {
            return (UI_UIBack)UIPackage.CreateObject("UIZenlalin", "UIBack");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n87 = (GGraph)GetChildAt(0);
            m_n85 = (GImage)GetChildAt(1);
            m_n86 = (GImage)GetChildAt(2);
        }
    }
}
