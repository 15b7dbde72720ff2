/*
 * Wraps the UIWin component of the UIZenlalin package with typed fields for eighteen children.
 * ConstructFromXML reads them by positions 0 to 17 after CreateInstance builds the object. Unlike
 * UILose, it reads no transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIWin : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnNext;
        public UI_Button m_btnBack;
        public UI_Button m_btnReplay;
        public GLoader m_imgWinContent;
        public GImage m_n33;
        public GTextField m_txtWinContent;
        public UI_imgIsNew m_imgIsNew;
        public GImage m_n39;
        public GTextField m_txtTitle;
        public GTextField m_txtNext;
        public GTextField m_txtBack;
        public GTextField m_txtReplay;
        public GImage m_n44;
        public GImage m_n45;
        public GImage m_n46;
        public GGroup m_n38;
        public const string URL = "ui://nttwkbgrg1zirp";

        public static UI_UIWin CreateInstance()
        {
            return (UI_UIWin)UIPackage.CreateObject("UIZenlalin", "UIWin");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnNext = (UI_Button)GetChildAt(2);
            m_btnBack = (UI_Button)GetChildAt(3);
            // Positions 2, 3 and 4 are all UI_Button, so a reordering among them would still cast
            // and would bind next, back and replay to the wrong buttons.
            m_btnReplay = (UI_Button)GetChildAt(4);
            m_imgWinContent = (GLoader)GetChildAt(5);
            m_n33 = (GImage)GetChildAt(6);
            m_txtWinContent = (GTextField)GetChildAt(7);
            m_imgIsNew = (UI_imgIsNew)GetChildAt(8);
            m_n39 = (GImage)GetChildAt(9);
            m_txtTitle = (GTextField)GetChildAt(10);
            // The three labels at 11 to 13 are separate text children of this component, not the
            // buttons' own titles.
            m_txtNext = (GTextField)GetChildAt(11);
            m_txtBack = (GTextField)GetChildAt(12);
            m_txtReplay = (GTextField)GetChildAt(13);
            m_n44 = (GImage)GetChildAt(14);
            m_n45 = (GImage)GetChildAt(15);
            m_n46 = (GImage)GetChildAt(16);
            m_n38 = (GGroup)GetChildAt(17);
        }
    }
}
