/*
 * Wraps the LevelJiHeJiGuan component, binding the sceneChange controller and the content,
 * UI_UILevel and block children by position when FairyGUI finishes constructing it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelJiHeJiGuan : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentJiHeJiGuan m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrkn30w7";

		public static UI_LevelJiHeJiGuan CreateInstance()
		{
			return (UI_LevelJiHeJiGuan)UIPackage.CreateObject("UIZenlalin", "LevelJiHeJiGuan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers have their own index list, so index 0 here is unrelated to child index 0
			// below.
			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_ContentJiHeJiGuan)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
