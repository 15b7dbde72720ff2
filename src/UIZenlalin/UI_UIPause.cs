/*
 * Wraps the UIPause component of the UIZenlalin package. CreateInstance builds it, and
 * ConstructFromXML stores its fifteen children, indexes 0 through 14, in typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIPause : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public UI_Button m_btnClose;
        public UI_Button m_btnBack;
        public UI_Button m_btnRestart;
        public GTextField m_lblTitle2;
        public GTextField m_lblTitle;
        public GTextField m_txtNext;
        public GTextField m_txtBack;
        public GTextField m_txtReplay;
        public GImage m_n45;
        public GImage m_n46;
        public GImage m_n47;
        public GGroup m_n41;
        public const string URL = "ui://nttwkbgrlebotl";

        public static UI_UIPause CreateInstance()
        {
            return (UI_UIPause)UIPackage.CreateObject("UIZenlalin", "UIPause");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n19 = (GLoader)GetChildAt(2);
            m_btnClose = (UI_Button)GetChildAt(3);
            // Positions 3, 4 and 5 are all UI_Button, so the casts cannot catch a reordering among
            // them. A swap would wire m_btnClose, m_btnBack and m_btnRestart to each other's
            // buttons.
            m_btnBack = (UI_Button)GetChildAt(4);
            m_btnRestart = (UI_Button)GetChildAt(5);
            m_lblTitle2 = (GTextField)GetChildAt(6);
            m_lblTitle = (GTextField)GetChildAt(7);
            // The three text fields at 8 to 10 are separate children of this component, not the
            // buttons' own titles.
            m_txtNext = (GTextField)GetChildAt(8);
            m_txtBack = (GTextField)GetChildAt(9);
            m_txtReplay = (GTextField)GetChildAt(10);
            m_n45 = (GImage)GetChildAt(11);
            m_n46 = (GImage)GetChildAt(12);
            m_n47 = (GImage)GetChildAt(13);
            m_n41 = (GGroup)GetChildAt(14);
        }
    }
}
