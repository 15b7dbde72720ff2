/*
 * Wraps the LevelKouXiangTang component, exposing its first controller and three typed children,
 * with UI_ContentKouXiangTang first, for code that drives this level.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelKouXiangTang : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentKouXiangTang m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrss0wz3";

		public static UI_LevelKouXiangTang CreateInstance()
		{
			return (UI_LevelKouXiangTang)UIPackage.CreateObject("UIZenlalin", "LevelKouXiangTang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Each cast assumes a fixed child order; a mismatch in the editor shows up here as a
			// failed cast.
			m_Content = (UI_ContentKouXiangTang)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
