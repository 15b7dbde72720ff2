/*
 * Exposes a scene component's one controller, twenty-four children and five transitions as typed
 * fields for other code to drive. CreateInstance looks the item up by name in its package, and
 * FairyGUI runs ConstructFromXML during that build to bind each field by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ContentCanJiaoJi : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_canjiaoji m_canjiaoji;
		public GImage m_sofa01;
		public GImage m_n60;
		public UI_erji m_erji;
		public GImage m_n62;
		public GImage m_n63;
		public UI_jiejie_xuexi m_jiejie_xuexi;
		public UI_chatou m_chatou;
		public UI_dianshiji m_dianshiji;
		public UI_guizi m_guizi;
		public UI_xiangji m_xiangji;
		public UI_bear m_bear;
		public UI_dogidle_comp m_dogidle;
		public UI_mama_saodi_comp m_mom;
		public GMovieClip m_n68;
		public GMovieClip m_n67;
		public UI_canjiaoji m_caijiaojidonghua;
		public GMovieClip m_animDog;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;

		public const string URL = "ui://nttwkbgrss0wyy";

		public UI_ContentCanJiaoJi()
		{
		}

		public static UI_ContentCanJiaoJi CreateInstance()
		{
			return (UI_ContentCanJiaoJi)UIPackage.CreateObject("UIZenlalin", "ContentCanJiaoJi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// This must come first, because the base class builds the child list, controllers and
			// transitions that the index lookups below read.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// m_canjiaoji and m_caijiaojidonghua, at index 22, share a type but are separate
			// children, each bound by its own index.
			m_canjiaoji = (UI_canjiaoji)GetChildAt(6);
			m_sofa01 = (GImage)GetChildAt(7);
			m_n60 = (GImage)GetChildAt(8);
			m_erji = (UI_erji)GetChildAt(9);
			m_n62 = (GImage)GetChildAt(10);
			m_n63 = (GImage)GetChildAt(11);
			m_jiejie_xuexi = (UI_jiejie_xuexi)GetChildAt(12);
			m_chatou = (UI_chatou)GetChildAt(13);
			m_dianshiji = (UI_dianshiji)GetChildAt(14);
			m_guizi = (UI_guizi)GetChildAt(15);
			m_xiangji = (UI_xiangji)GetChildAt(16);
			m_bear = (UI_bear)GetChildAt(17);
			m_dogidle = (UI_dogidle_comp)GetChildAt(18);
			m_mom = (UI_mama_saodi_comp)GetChildAt(19);
			// The field names do not follow the order: m_n68 is child 20 and m_n67 is child 21,
			// and only the index decides what each field gets.
			m_n68 = (GMovieClip)GetChildAt(20);
			m_n67 = (GMovieClip)GetChildAt(21);
			m_caijiaojidonghua = (UI_canjiaoji)GetChildAt(22);
			m_animDog = (GMovieClip)GetChildAt(23);
			// Transitions have their own index list, counted from zero apart from the children.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
