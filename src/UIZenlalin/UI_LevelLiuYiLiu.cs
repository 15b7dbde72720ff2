/*
 * Wraps the LevelLiuYiLiu component, binding the first controller and the content, UI_UILevel and
 * UI_block children so callers can use them directly.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelLiuYiLiu : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentLiuYiLiu m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrff5tvg";

		public static UI_LevelLiuYiLiu CreateInstance()
		{
			return (UI_LevelLiuYiLiu)UIPackage.CreateObject("UIZenlalin", "LevelLiuYiLiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Renaming a child in the editor does not break this, but moving it to another index
			// does.
			m_Content = (UI_ContentLiuYiLiu)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
