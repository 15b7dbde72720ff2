/*
 * Gives typed access to a component's controller, selection image, two text fields, graph and
 * nested UI_Button, bound by index when FairyGUI builds it.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_btnLevelInGList : GComponent
	{
		public Controller m_c1;
		public GImage m_imgSelect;
		public GTextField m_txtLevelNum;
		public GTextField m_txtLevelNum2;
		public GGraph m_imgRed;
		public UI_Button m_btnLevel;

		public const string URL = "ui://nttwkbgrtg30sf";

		public UI_btnLevelInGList()
		{
		}

		public static UI_btnLevelInGList CreateInstance()
		{
			return (UI_btnLevelInGList)UIPackage.CreateObject("UIZenlalin", "btnLevelInGList");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_imgSelect = (GImage)GetChildAt(0);
			m_txtLevelNum = (GTextField)GetChildAt(1);
			m_txtLevelNum2 = (GTextField)GetChildAt(2);
			m_imgRed = (GGraph)GetChildAt(3);
			// This child must itself be built as UI_Button, whose own ConstructFromXML binds its
			// controller and loader. A plain button at this index makes the cast throw.
			m_btnLevel = (UI_Button)GetChildAt(4);
		}
	}
}
