/*
 * Wraps the LevelWuRenJi component and stores its sceneChange controller and its content,
 * UI_UILevel and UI_block children as fields after FairyGUI builds it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelWuRenJi : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentWuRenJi m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30wh";

		public static UI_LevelWuRenJi CreateInstance()
		{
			return (UI_LevelWuRenJi)UIPackage.CreateObject("UIZenlalin", "LevelWuRenJi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controller index 0 is the first controller defined on this component and is
			// independent of the child indexes.
			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_ContentWuRenJi)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
