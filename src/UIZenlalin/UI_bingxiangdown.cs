/*
 * Gives typed access to a component's controller, its two images and its one transition, bound by
 * index when FairyGUI builds the component from XML.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_bingxiangdown : GComponent
	{
		public Controller m_c1;
		public GImage m_down;
		public GImage m_n41;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgriy6tug";

		public UI_bingxiangdown()
		{
		}

		public static UI_bingxiangdown CreateInstance()
		{
			return (UI_bingxiangdown)UIPackage.CreateObject("UIZenlalin", "bingxiangdown");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_down = (GImage)GetChildAt(0);
			m_n41 = (GImage)GetChildAt(1);
			// Transition index 0 is separate from child index 0, so m_selected is the first
			// transition.
			m_selected = GetTransitionAt(0);
		}
	}
}
