/*
 * Binds the seven children of the UILevel component to typed fields, by positions 0 through 6,
 * once FairyGUI has built it from the UIZenlalin package through CreateInstance.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UILevel : GComponent
    {
        public GImage m_n14;
        public GList m_BackPack;
        public UI_Button m_BtnPause;
        public UI_Button m_BtnQuestion;
        public UI_compTrash m_comTrash;
        public UI_Button m_BtnLeft;
        public UI_Button m_BtnRight;
        public const string URL = "ui://nttwkbgrcb57re";

        public static UI_UILevel CreateInstance()
        {
            return (UI_UILevel)UIPackage.CreateObject("UIZenlalin", "UILevel");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n14 = (GImage)GetChildAt(0);
            // m_BackPack is a GList, so its items are managed through the list rather than as
            // direct children of this component.
            m_BackPack = (GList)GetChildAt(1);
            m_BtnPause = (UI_Button)GetChildAt(2);
            m_BtnQuestion = (UI_Button)GetChildAt(3);
            m_comTrash = (UI_compTrash)GetChildAt(4);
            m_BtnLeft = (UI_Button)GetChildAt(5);
            m_BtnRight = (UI_Button)GetChildAt(6);
        }
    }
}
