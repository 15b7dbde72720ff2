/*
 * Wraps the LevelQianTiao component, binding the sceneChange controller and the content,
 * UI_UILevel and UI_block children by index once construction completes.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelQianTiao : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentQianTiao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30wl";

		public static UI_LevelQianTiao CreateInstance()
		{
			return (UI_LevelQianTiao)UIPackage.CreateObject("UIZenlalin", "LevelQianTiao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// A child of the wrong type at index 0 makes this cast fail during construction.
			m_Content = (UI_ContentQianTiao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
