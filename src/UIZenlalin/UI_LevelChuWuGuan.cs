/*
 * Builds the LevelChuWuGuan container from the UIZenlalin package. ConstructFromXML takes
 * controller 0 as m_sceneChange and children 0 to 2 as content, m_UI and m_block.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_LevelChuWuGuan : GComponent
    {
        public Controller m_sceneChange;
        public UI_ContentChuWuGuan m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrkn30wb";

        public static UI_LevelChuWuGuan CreateInstance()
        {
            return (UI_LevelChuWuGuan)UIPackage.CreateObject("UIZenlalin", "LevelChuWuGuan");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_ContentChuWuGuan)GetChildAt(0);
            m_UI = (UI_UILevel)GetChildAt(1);
            // m_block comes last, so it covers the two children beneath it.
            m_block = (UI_block)GetChildAt(2);
        }
    }
}
