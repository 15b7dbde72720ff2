/*
 * Gives typed access to a component's first controller and three images. ConstructFromXML fills
 * them in after the base class has built them from XML, and it binds no transitions.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_bingxiangup : GComponent
	{
		public Controller m_c1;
		public GImage m_up;
		public GImage m_n40;
		public GImage m_n45;

		public const string URL = "ui://nttwkbgriy6tuh";

		public UI_bingxiangup()
		{
		}

		public static UI_bingxiangup CreateInstance()
		{
			return (UI_bingxiangup)UIPackage.CreateObject("UIZenlalin", "bingxiangup");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_up = (GImage)GetChildAt(0);
			m_n40 = (GImage)GetChildAt(1);
			m_n45 = (GImage)GetChildAt(2);
		}
	}
}
