/*
 * Binds a designed button's parts to typed fields once FairyGUI builds it from XML: its first
 * controller becomes m_button, and its first child, which must be a loader, becomes m_icon.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_Button : GButton
	{
		public Controller m_button;
		public GLoader m_icon;

		public const string URL = "ui://nttwkbgrc0be9h";

		public UI_Button()
		{
		}

		public static UI_Button CreateInstance()
		{
			return (UI_Button)UIPackage.CreateObject("UIZenlalin", "Button");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_icon = (GLoader)GetChildAt(0);
		}
	}
}
