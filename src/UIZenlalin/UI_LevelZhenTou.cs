/*
 * Wraps the LevelZhenTou component, exposing the sceneChange controller and the UI_ContentZhenTou,
 * UI_UILevel and UI_block children as typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelZhenTou : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentZhenTou m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrlzllrb";

		public static UI_LevelZhenTou CreateInstance()
		{
			return (UI_LevelZhenTou)UIPackage.CreateObject("UIZenlalin", "LevelZhenTou");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are bound by position, so the editor's child order for this component must
			// stay content, UI, block.
			m_Content = (UI_ContentZhenTou)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
