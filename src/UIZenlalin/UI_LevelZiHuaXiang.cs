/*
 * Wraps the LevelZiHuaXiang component and exposes its scene controller plus its content,
 * UI_UILevel and UI_block children as typed fields for level code.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelZiHuaXiang : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentZiHuaXiang m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30wj";

		public static UI_LevelZiHuaXiang CreateInstance()
		{
			return (UI_LevelZiHuaXiang)UIPackage.CreateObject("UIZenlalin", "LevelZiHuaXiang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Reordering children in the editor shifts these indexes and breaks the casts that
			// follow.
			m_Content = (UI_ContentZiHuaXiang)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
