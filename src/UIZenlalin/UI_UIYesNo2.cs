/*
 * Wraps the UIYesNo2 component. ConstructFromXML binds its children by positions 0 to 9 after
 * CreateInstance builds it from the UIZenlalin package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIYesNo2 : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public UI_Button m_btnYes;
        public GTextField m_lblTitle;
        public GTextField m_lblContent;
        public UI_Button m_btnNo;
        public GTextField m_lblok;
        public GTextField m_lblno;
        public GGroup m_n42;
        public const string URL = "ui://nttwkbgrqrdkd150";

        public static UI_UIYesNo2 CreateInstance()
        {
            return (UI_UIYesNo2)UIPackage.CreateObject("UIZenlalin", "UIYesNo2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n19 = (GLoader)GetChildAt(2);
            m_btnYes = (UI_Button)GetChildAt(3);
            m_lblTitle = (GTextField)GetChildAt(4);
            m_lblContent = (GTextField)GetChildAt(5);
            m_btnNo = (UI_Button)GetChildAt(6);
            m_lblok = (GTextField)GetChildAt(7);
            // Unlike UIYesNo, there is no image between the two labels, so m_lblno sits at 8 and
            // the group at 9. Copying indexes between the two classes would misbind a field or
            // throw.
            m_lblno = (GTextField)GetChildAt(8);
            m_n42 = (GGroup)GetChildAt(9);
        }
    }
}
