/*
 * Wraps the LevelMaJiangGou component, exposing the sceneChange controller together with its
 * UI_ContentMaJiangGou, UI_UILevel and UI_block children as typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelMaJiangGou : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentMaJiangGou m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30wf";

		public static UI_LevelMaJiangGou CreateInstance()
		{
			return (UI_LevelMaJiangGou)UIPackage.CreateObject("UIZenlalin", "LevelMaJiangGou");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// The content child must sit at index 0 and be a UI_ContentMaJiangGou, or this cast
			// fails.
			m_Content = (UI_ContentMaJiangGou)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
