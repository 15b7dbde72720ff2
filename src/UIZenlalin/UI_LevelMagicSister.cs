/*
 * Wraps the LevelMagicSister component, binding its first controller and its three children,
 * content, UI_UILevel and UI_block, by display position after FairyGUI builds it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelMagicSister : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentMagicSister m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgriqb0w0";

		public static UI_LevelMagicSister CreateInstance()
		{
			return (UI_LevelMagicSister)UIPackage.CreateObject("UIZenlalin", "LevelMagicSister");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// These lookups assume the children already exist, which is why the base call comes
			// first.
			m_Content = (UI_ContentMagicSister)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
