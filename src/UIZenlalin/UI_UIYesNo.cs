/*
 * Wraps the UIYesNo component with typed fields for its eleven children. ConstructFromXML binds
 * them by positions 0 to 10 after CreateInstance builds the component from the UIZenlalin package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIYesNo : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public UI_Button m_btnYes;
        public GTextField m_lblTitle;
        public GTextField m_lblContent;
        public UI_Button m_btnNo;
        public GTextField m_lblok;
        public GImage m_n45;
        public GTextField m_lblno;
        public GGroup m_n42;
        public const string URL = "ui://nttwkbgrlebotc";

        public static UI_UIYesNo CreateInstance()
        {
            return (UI_UIYesNo)UIPackage.CreateObject("UIZenlalin", "UIYesNo");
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
            // The yes and no buttons at 3 and 6 have the same type, so only their positions decide
            // which field gets which button.
            m_btnNo = (UI_Button)GetChildAt(6);
            m_lblok = (GTextField)GetChildAt(7);
            // This image at 8 pushes m_lblno to 9 and the group to 10.
            m_n45 = (GImage)GetChildAt(8);
            m_lblno = (GTextField)GetChildAt(9);
            m_n42 = (GGroup)GetChildAt(10);
        }
    }
}
