/*
 * Binds the first child of a component, which must be an image, to m_n61 once the base
 * ConstructFromXML has created the child list.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_colorpenblue : GComponent
	{
		public GImage m_n61;

		public const string URL = "ui://nttwkbgrl7d5yv";

		public UI_colorpenblue()
		{
		}

		public static UI_colorpenblue CreateInstance()
		{
			return (UI_colorpenblue)UIPackage.CreateObject("UIZenlalin", "colorpenblue");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n61 = (GImage)GetChildAt(0);
		}
	}
}
