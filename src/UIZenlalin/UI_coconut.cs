/*
 * Exposes the image at child index 0 of a designed component as m_n70, set in ConstructFromXML
 * after the base class builds the children.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_coconut : GComponent
	{
		public GImage m_n70;

		public const string URL = "ui://nttwkbgrxbyy101";

		public UI_coconut()
		{
		}

		public static UI_coconut CreateInstance()
		{
			return (UI_coconut)UIPackage.CreateObject("UIZenlalin", "coconut");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n70 = (GImage)GetChildAt(0);
		}
	}
}
