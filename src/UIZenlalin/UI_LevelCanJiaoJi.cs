/*
 * Builds the LevelCanJiaoJi container from the UIZenlalin package. ConstructFromXML binds
 * controller 0 as m_sceneChange and children 0 to 2 as content, m_UI and m_block.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_LevelCanJiaoJi : GComponent
    {
        public Controller m_sceneChange;
        public UI_ContentCanJiaoJi m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrss0wyz";

        public static UI_LevelCanJiaoJi CreateInstance()
        {
            return (UI_LevelCanJiaoJi)UIPackage.CreateObject("UIZenlalin", "LevelCanJiaoJi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_ContentCanJiaoJi)GetChildAt(0);
            m_UI = (UI_UILevel)GetChildAt(1);
            // At index 2, m_block is drawn above the content and m_UI.
            m_block = (UI_block)GetChildAt(2);
        }
    }
}
