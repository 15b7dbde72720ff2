/*
 * Wraps the UILose component of the UIZenlalin package with typed fields for its nineteen children
 * and its first transition. CreateInstance builds the object, and ConstructFromXML, which FairyGUI
 * calls once it is built, reads the children by position and the transition by its own index. Each
 * field's type must match the child at its position, or the cast throws.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UILose : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnReplay;
        public UI_Button m_btnBack;
        public GLoader m_imgLoseContent;
        public GImage m_n37;
        public GTextField m_txtLoseContent;
        public GImage m_n42;
        public GTextField m_txtTitle;
        public UI_imgIsNew m_imgIsNew;
        public GTextField m_txtBack;
        public GTextField m_txtReplay;
        public GImage m_n50;
        public GImage m_n51;
        public UI_Button m_btnShowTips;
        public GTextField m_txtNext;
        public UI_RedPointTip m_n52;
        public GGroup m_n53;
        public GGroup m_n41;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgrg1ziro";

        public static UI_UILose CreateInstance()
        {
            return (UI_UILose)UIPackage.CreateObject("UIZenlalin", "UILose");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnReplay = (UI_Button)GetChildAt(2);
            m_btnBack = (UI_Button)GetChildAt(3);
            m_imgLoseContent = (GLoader)GetChildAt(4);
            m_n37 = (GImage)GetChildAt(5);
            m_txtLoseContent = (GTextField)GetChildAt(6);
            m_n42 = (GImage)GetChildAt(7);
            m_txtTitle = (GTextField)GetChildAt(8);
            m_imgIsNew = (UI_imgIsNew)GetChildAt(9);
            m_txtBack = (GTextField)GetChildAt(10);
            m_txtReplay = (GTextField)GetChildAt(11);
            m_n50 = (GImage)GetChildAt(12);
            m_n51 = (GImage)GetChildAt(13);
            m_btnShowTips = (UI_Button)GetChildAt(14);
            m_txtNext = (GTextField)GetChildAt(15);
            // Index 16 holds a nested UI_RedPointTip, so this cast needs that resource to be built
            // as that class.
            m_n52 = (UI_RedPointTip)GetChildAt(16);
            m_n53 = (GGroup)GetChildAt(17);
            m_n41 = (GGroup)GetChildAt(18);
            // Transitions are numbered apart from children, so index 0 here is the component's
            // first transition, not child 0.
            m_t0 = GetTransitionAt(0);
        }
    }
}
