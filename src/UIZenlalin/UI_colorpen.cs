/*
 * Binds a component's first child, an image, to m_n58 during FairyGUI's build, and the field stays
 * null on an instance not yet built from XML.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_colorpen : GComponent
	{
		public GImage m_n58;

		public const string URL = "ui://nttwkbgrl7d5ys";

		public UI_colorpen()
		{
		}

		public static UI_colorpen CreateInstance()
		{
			return (UI_colorpen)UIPackage.CreateObject("UIZenlalin", "colorpen");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n58 = (GImage)GetChildAt(0);
		}
	}
}
