/*
 * Wraps a designed component whose one bound child, an image at index 0, is exposed as m_n63 after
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
	public class UI_chabeijiejie : GComponent
	{
		public GImage m_n63;

		public const string URL = "ui://nttwkbgrn9wcy6";

		public UI_chabeijiejie()
		{
		}

		public static UI_chabeijiejie CreateInstance()
		{
			return (UI_chabeijiejie)UIPackage.CreateObject("UIZenlalin", "chabeijiejie");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n63 = (GImage)GetChildAt(0);
		}
	}
}
