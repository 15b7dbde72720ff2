/*
 * Wraps the LevelYuMao component, binding the first controller and its content, UI_UILevel and
 * UI_block children so callers skip name lookups.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelYuMao : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentYuMao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrss0wz9";

		public static UI_LevelYuMao CreateInstance()
		{
			return (UI_LevelYuMao)UIPackage.CreateObject("UIZenlalin", "LevelYuMao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Each index must hold the type cast here, or construction fails at that line.
			m_Content = (UI_ContentYuMao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
