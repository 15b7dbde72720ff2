/*
 * Gives code typed handles on the children of the UIAchievementDetail component in the UIZenlalin
 * package. CreateInstance asks the package for the object, and ConstructFromXML, which FairyGUI
 * calls once the component is built, stores each child in a field by its position.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIAchievementDetail : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnClose;
        public GTextField m_lblTitle;
        public GTextField m_lblno;
        public GLoader m_achieveitem;
        public UI_imgIsNew m_n44;
        public GImage m_n46;
        public GTextField m_txtWinContent;
        public GGroup m_n49;
        public const string URL = "ui://nttwkbgrca5dd14e";

        public static UI_UIAchievementDetail CreateInstance()
        {
            // The cast succeeds only if the package's UIAchievementDetail resource is built as
            // this class; otherwise it throws.
            return (UI_UIAchievementDetail)UIPackage.CreateObject("UIZenlalin", "UIAchievementDetail");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnClose = (UI_Button)GetChildAt(2);
            m_lblTitle = (GTextField)GetChildAt(3);
            m_lblno = (GTextField)GetChildAt(4);
            m_achieveitem = (GLoader)GetChildAt(5);
            m_n44 = (UI_imgIsNew)GetChildAt(6);
            m_n46 = (GImage)GetChildAt(7);
            m_txtWinContent = (GTextField)GetChildAt(8);
            m_n49 = (GGroup)GetChildAt(9);
        }
    }
}
