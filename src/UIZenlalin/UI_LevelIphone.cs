/*
 * Wraps the LevelIphone component and binds its first controller plus three children, namely
 * UI_ContentIphone, UI_UILevel and UI_block, so callers can reach them without lookups.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelIphone : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentIphone m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrss0wz7";

		public static UI_LevelIphone CreateInstance()
		{
			return (UI_LevelIphone)UIPackage.CreateObject("UIZenlalin", "LevelIphone");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Index 0 must be the content child; the casts depend on the editor's child order
			// staying as shown.
			m_Content = (UI_ContentIphone)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
