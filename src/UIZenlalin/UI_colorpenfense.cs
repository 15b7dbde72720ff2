/*
 * Exposes the image at index 0 of a component as m_n59, so callers can reach it after
 * CreateInstance has built the item from its package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_colorpenfense : GComponent
	{
		public GImage m_n59;

		public const string URL = "ui://nttwkbgrl7d5yt";

		public UI_colorpenfense()
		{
		}

		public static UI_colorpenfense CreateInstance()
		{
			return (UI_colorpenfense)UIPackage.CreateObject("UIZenlalin", "colorpenfense");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n59 = (GImage)GetChildAt(0);
		}
	}
}
