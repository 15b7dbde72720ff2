/*
 * Wraps the LevelTianQiYuGao component, exposing its first controller and three typed children,
 * with UI_ContentTianQiYuGao at index 0, for code that drives this level.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelTianQiYuGao : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentTianQiYuGao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrss0wz1";

		public static UI_LevelTianQiYuGao CreateInstance()
		{
			return (UI_LevelTianQiYuGao)UIPackage.CreateObject("UIZenlalin", "LevelTianQiYuGao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Child positions are fixed by the editor layout; these casts hold only while that
			// order is unchanged.
			m_Content = (UI_ContentTianQiYuGao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
