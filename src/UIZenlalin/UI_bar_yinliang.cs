/*
 * Binds a two-child component to typed fields when FairyGUI builds it: a graph at index 0 and an
 * image at index 1.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_bar_yinliang : GComponent
	{
		public GGraph m_n3;
		public GImage m_bar;

		public const string URL = "ui://nttwkbgrqrdkd14q";

		public UI_bar_yinliang()
		{
		}

		public static UI_bar_yinliang CreateInstance()
		{
			return (UI_bar_yinliang)UIPackage.CreateObject("UIZenlalin", "bar_yinliang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n3 = (GGraph)GetChildAt(0);
			// Later children draw above earlier ones, so m_bar is drawn over m_n3.
			m_bar = (GImage)GetChildAt(1);
		}
	}
}
