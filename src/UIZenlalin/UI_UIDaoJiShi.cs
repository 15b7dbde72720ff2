/*
 * Exposes the UIDaoJiShi component's four text fields and one UI_touxiangErHa child as typed
 * fields. ConstructFromXML fills them by position after CreateInstance builds the object from the
 * UIZenlalin package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIDaoJiShi : GComponent
    {
        public GTextField m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public UI_touxiangErHa m_n19;
        public const string URL = "ui://nttwkbgro3amd115";

        public static UI_UIDaoJiShi CreateInstance()
        {
            return (UI_UIDaoJiShi)UIPackage.CreateObject("UIZenlalin", "UIDaoJiShi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n15 = (GTextField)GetChildAt(0);
            m_n16 = (GTextField)GetChildAt(1);
            m_n17 = (GTextField)GetChildAt(2);
            m_n18 = (GTextField)GetChildAt(3);
            // Index 4 is a nested custom component, so this cast also needs that child's resource
            // to be built as UI_touxiangErHa.
            m_n19 = (UI_touxiangErHa)GetChildAt(4);
        }
    }
}
