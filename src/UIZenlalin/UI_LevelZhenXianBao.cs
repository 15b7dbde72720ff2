/*
 * Wraps the LevelZhenXianBao component, binding its first controller and its three children,
 * content, UI_UILevel and UI_block, once FairyGUI has constructed it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelZhenXianBao : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentZhenXianBao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrp1pitv";

		public static UI_LevelZhenXianBao CreateInstance()
		{
			return (UI_LevelZhenXianBao)UIPackage.CreateObject("UIZenlalin", "LevelZhenXianBao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// The child at index 0 must be a UI_ContentZhenXianBao; a different type there makes
			// this cast fail.
			m_Content = (UI_ContentZhenXianBao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
