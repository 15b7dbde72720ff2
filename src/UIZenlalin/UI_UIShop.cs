/*
 * Wraps the UIShop component of the UIZenlalin package with typed fields for thirteen children.
 * ConstructFromXML takes them by positions 0 to 12 after CreateInstance builds the object.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIShop : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public UI_Button m_btnClose;
        public UI_Button m_btnReUseRemoveAD;
        public GTextField m_n43;
        public GGroup m_n44;
        public UI_Button m_btnBuyItemRemoveAD;
        public GTextField m_n46;
        public GGroup m_n47;
        public GTextField m_lblno;
        public GTextField m_n54;
        public GGroup m_n52;
        public const string URL = "ui://nttwkbgrlebotd";

        public static UI_UIShop CreateInstance()
        {
            return (UI_UIShop)UIPackage.CreateObject("UIZenlalin", "UIShop");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n19 = (GLoader)GetChildAt(2);
            m_btnClose = (UI_Button)GetChildAt(3);
            // The two buttons at positions 4 and 7 share a type, so the casts would not reveal it
            // if they traded places. Each field is bound purely by index.
            m_btnReUseRemoveAD = (UI_Button)GetChildAt(4);
            m_n43 = (GTextField)GetChildAt(5);
            // The groups at 6, 9 and 12 are read as ordinary children in the same index sequence.
            m_n44 = (GGroup)GetChildAt(6);
            m_btnBuyItemRemoveAD = (UI_Button)GetChildAt(7);
            m_n46 = (GTextField)GetChildAt(8);
            m_n47 = (GGroup)GetChildAt(9);
            m_lblno = (GTextField)GetChildAt(10);
            m_n54 = (GTextField)GetChildAt(11);
            m_n52 = (GGroup)GetChildAt(12);
        }
    }
}
