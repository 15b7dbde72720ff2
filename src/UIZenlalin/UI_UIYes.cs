/*
 * Wraps the UIYes component of the UIZenlalin package. CreateInstance builds it, and
 * ConstructFromXML binds its eight children, positions 0 to 7, to typed fields, throwing if any
 * child's type differs from its field.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIYes : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public UI_Button m_btnClose;
        public GTextField m_lblTitle;
        public GTextField m_lblContent;
        public GTextField m_lblno;
        public GGroup m_n41;
        public const string URL = "ui://nttwkbgrlebotb";

        public static UI_UIYes CreateInstance()
        {
            return (UI_UIYes)UIPackage.CreateObject("UIZenlalin", "UIYes");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n19 = (GLoader)GetChildAt(2);
            // m_btnClose is the only button this class reads, and no click handler is attached
            // here.
            m_btnClose = (UI_Button)GetChildAt(3);
            m_lblTitle = (GTextField)GetChildAt(4);
            m_lblContent = (GTextField)GetChildAt(5);
            m_lblno = (GTextField)GetChildAt(6);
            m_n41 = (GGroup)GetChildAt(7);
        }
    }
}
