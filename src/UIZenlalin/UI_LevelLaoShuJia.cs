/*
 * Wraps the LevelLaoShuJia component and stores its sceneChange controller and its content,
 * UI_UILevel and UI_block children as fields after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelLaoShuJia : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentLaoShuJia m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30w9";

		public static UI_LevelLaoShuJia CreateInstance()
		{
			return (UI_LevelLaoShuJia)UIPackage.CreateObject("UIZenlalin", "LevelLaoShuJia");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are fetched by index rather than by name, so the editor's order must match
			// these three lines.
			m_Content = (UI_ContentLaoShuJia)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
