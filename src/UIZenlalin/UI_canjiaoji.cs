/*
 * Binds the single image child of a designed component to m_n58 when FairyGUI builds it, and
 * CreateInstance makes one from the package by item name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_canjiaoji : GComponent
	{
		public GImage m_n58;

		public const string URL = "ui://nttwkbgrxbyyzl";

		public UI_canjiaoji()
		{
		}

		public static UI_canjiaoji CreateInstance()
		{
			return (UI_canjiaoji)UIPackage.CreateObject("UIZenlalin", "canjiaoji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n58 = (GImage)GetChildAt(0);
		}
	}
}
