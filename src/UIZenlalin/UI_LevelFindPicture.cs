/*
 * Builds the LevelFindPicture container from the UIZenlalin package. ConstructFromXML binds
 * controller 0 as m_sceneChange and children 0 to 3 as content, m_UI, m_block and m_UI2.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_LevelFindPicture : GComponent
    {
        public Controller m_sceneChange;
        public UI_ContentFindPicture m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public UI_UIDaoJiShi m_UI2;
        public const string URL = "ui://nttwkbgriqb0vy";

        public static UI_LevelFindPicture CreateInstance()
        {
            return (UI_LevelFindPicture)UIPackage.CreateObject("UIZenlalin", "LevelFindPicture");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_ContentFindPicture)GetChildAt(0);
            m_UI = (UI_UILevel)GetChildAt(1);
            m_block = (UI_block)GetChildAt(2);
            // m_UI2 sits at index 3, above m_block, so it is drawn over the block as well as the
            // content.
            m_UI2 = (UI_UIDaoJiShi)GetChildAt(3);
        }
    }
}
