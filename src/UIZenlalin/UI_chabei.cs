/*
 * Gives typed access to a component's two loaders and its one transition, bound by index when
 * FairyGUI builds it from XML.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_chabei : GComponent
	{
		public GLoader m_itemLine;
		public GLoader m_item;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgriy6tub";

		public UI_chabei()
		{
		}

		public static UI_chabei CreateInstance()
		{
			return (UI_chabei)UIPackage.CreateObject("UIZenlalin", "chabei");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// m_itemLine is child 0 and m_item is child 1, so m_item draws over m_itemLine.
			m_itemLine = (GLoader)GetChildAt(0);
			m_item = (GLoader)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
