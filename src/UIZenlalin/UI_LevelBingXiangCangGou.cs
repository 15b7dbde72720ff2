/*
 * Builds the LevelBingXiangCangGou container from the UIZenlalin package. ConstructFromXML binds
 * controller 0 as m_sceneChange, and children 0, 1 and 2 as content, m_UI and m_block, in that
 * order.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_LevelBingXiangCangGou : GComponent
    {
        public Controller m_sceneChange;
        public UI_ContentBingXiangCangGou m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgriqb0vw";

        public static UI_LevelBingXiangCangGou CreateInstance()
        {
            return (UI_LevelBingXiangCangGou)UIPackage.CreateObject("UIZenlalin", "LevelBingXiangCangGou");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_ContentBingXiangCangGou)GetChildAt(0);
            m_UI = (UI_UILevel)GetChildAt(1);
            // m_block is the last child, so it is drawn over both the content and m_UI.
            m_block = (UI_block)GetChildAt(2);
        }
    }
}
