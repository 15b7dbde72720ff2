/*
 * Wraps a component whose only bound part is a graph at child index 0, exposed as m_imgBlock once
 * FairyGUI has built the component.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_block : GComponent
	{
		public GGraph m_imgBlock;

		public const string URL = "ui://nttwkbgrrz1ytn";

		public UI_block()
		{
		}

		public static UI_block CreateInstance()
		{
			return (UI_block)UIPackage.CreateObject("UIZenlalin", "block");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_imgBlock = (GGraph)GetChildAt(0);
		}
	}
}
