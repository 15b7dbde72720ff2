/*
 * Exposes a component's image at child index 0 as m_n60. CreateInstance fetches the item by name
 * from its package, and the cast fails if another type comes back.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_colorpenblack : GComponent
	{
		public GImage m_n60;

		public const string URL = "ui://nttwkbgrl7d5yu";

		public UI_colorpenblack()
		{
		}

		public static UI_colorpenblack CreateInstance()
		{
			return (UI_colorpenblack)UIPackage.CreateObject("UIZenlalin", "colorpenblack");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n60 = (GImage)GetChildAt(0);
		}
	}
}
