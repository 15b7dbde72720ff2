/*
 * Wraps the UIYinSi component of the UIZenlalin package with typed fields for seven children.
 * ConstructFromXML binds them by positions 0 to 6 once CreateInstance builds the object.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIYinSi : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnClose;
        public GTextField m_lblno;
        public GTextField m_lbltitle;
        public GList m_n77;
        public GGroup m_n72;
        public const string URL = "ui://nttwkbgrc6q5d151";

        public static UI_UIYinSi CreateInstance()
        {
            return (UI_UIYinSi)UIPackage.CreateObject("UIZenlalin", "UIYinSi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnClose = (UI_Button)GetChildAt(2);
            m_lblno = (GTextField)GetChildAt(3);
            m_lbltitle = (GTextField)GetChildAt(4);
            // m_n77 is a GList, so its items are reached through the list, not through this
            // component's child indexes.
            m_n77 = (GList)GetChildAt(5);
            m_n72 = (GGroup)GetChildAt(6);
        }
    }
}
