/*
 * Wraps the UIBackBlue component, which has the same child types in the same order as UIBack.
 * CreateInstance builds it from the UIZenlalin package, and ConstructFromXML stores children 0 to
 * 2 in typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIBackBlue : GComponent
    {
        public GGraph m_n87;
        public GImage m_n85;
        public GImage m_n86;
        public const string URL = "ui://nttwkbgrbigvtp";

        public static UI_UIBackBlue CreateInstance()
        {
            return (UI_UIBackBlue)UIPackage.CreateObject("UIZenlalin", "UIBackBlue");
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
