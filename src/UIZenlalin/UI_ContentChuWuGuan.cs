/*
 * Exposes a scene component's one controller, twenty-seven children and six transitions as typed
 * fields. CreateInstance builds it from its package by item name, and FairyGUI calls
 * ConstructFromXML during that build, so the fields are null until it returns. Each field is bound
 * by its position in the designed child order, not by its name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ContentChuWuGuan : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_mat;
		public UI_chuwuguan m_chuwuguan;
		public UI_gouniao m_gouniao;
		public UI_bingxiang m_bingxiang;
		public UI_water m_water01;
		public GImage m_n60;
		public UI_yigui m_yigui;
		public UI_water m_water02;
		public UI_mama_saodi_comp m_mom;
		public GMovieClip m_n62;
		public GMovieClip m_n83;
		public GImage m_n80;
		public UI_guizi m_guizi;
		public UI_tuoba m_tuoba;
		public GMovieClip m_n70;
		public GMovieClip m_dogwalk;
		public UI_water m_water03;
		public UI_dogidle_comp m_dogidle;
		public GMovieClip m_n84;
		public GImage m_tuobadonghua;
		public GImage m_n82;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;

		public const string URL = "ui://nttwkbgrkn30wa";

		public UI_ContentChuWuGuan()
		{
		}

		public static UI_ContentChuWuGuan CreateInstance()
		{
			return (UI_ContentChuWuGuan)UIPackage.CreateObject("UIZenlalin", "ContentChuWuGuan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call builds the child list, controllers and transitions from the XML before
			// any index is read.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_mat = (GImage)GetChildAt(6);
			m_chuwuguan = (UI_chuwuguan)GetChildAt(7);
			m_gouniao = (UI_gouniao)GetChildAt(8);
			m_bingxiang = (UI_bingxiang)GetChildAt(9);
			// Three children of type UI_water sit at indexes 10, 13 and 22, and each field gets a
			// distinct instance.
			m_water01 = (UI_water)GetChildAt(10);
			m_n60 = (GImage)GetChildAt(11);
			m_yigui = (UI_yigui)GetChildAt(12);
			m_water02 = (UI_water)GetChildAt(13);
			m_mom = (UI_mama_saodi_comp)GetChildAt(14);
			// The numbers in names such as m_n62 and m_n83 are not indexes: m_n62 is child 15 and
			// m_n83 is child 16.
			m_n62 = (GMovieClip)GetChildAt(15);
			m_n83 = (GMovieClip)GetChildAt(16);
			m_n80 = (GImage)GetChildAt(17);
			m_guizi = (UI_guizi)GetChildAt(18);
			m_tuoba = (UI_tuoba)GetChildAt(19);
			m_n70 = (GMovieClip)GetChildAt(20);
			m_dogwalk = (GMovieClip)GetChildAt(21);
			m_water03 = (UI_water)GetChildAt(22);
			m_dogidle = (UI_dogidle_comp)GetChildAt(23);
			m_n84 = (GMovieClip)GetChildAt(24);
			m_tuobadonghua = (GImage)GetChildAt(25);
			m_n82 = (GImage)GetChildAt(26);
			// If the design adds or removes a transition, these indexes shift and a field can end
			// up holding another transition.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
		}
	}
}
