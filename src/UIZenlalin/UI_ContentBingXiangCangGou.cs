/*
 * Exposes a scene component's one controller, twenty-two children and three transitions as typed
 * fields. CreateInstance asks the package for the item by name, and FairyGUI calls
 * ConstructFromXML while building it, which fills every field by position. The fields stay null
 * until that call has run.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ContentBingXiangCangGou : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GMovieClip m_n24;
		public GMovieClip m_n25;
		public GImage m_doghan;
		public UI_chatou m_chatou;
		public UI_weibolu m_weibolu;
		public GImage m_yanwu;
		public UI_bingxiang m_bingxiang;
		public UI_huotuiwithbingkuai m_huotuichang;
		public UI_dogidle_comp m_dogidle;
		public GImage m_mugui;
		public UI_clock m_clock;
		public UI_guizi m_guizi;
		public GMovieClip m_dogwalk;
		public UI_huotuiwithbingkuai m_huotuichang2;
		public UI_gouliangdishang m_n110;
		public UI_chabei m_chabei;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;

		public const string URL = "ui://nttwkbgriqb0vv";

		public UI_ContentBingXiangCangGou()
		{
		}

		public static UI_ContentBingXiangCangGou CreateInstance()
		{
			// The package named here must already be loaded, and its item must build this class,
			// or the cast fails.
			return (UI_ContentBingXiangCangGou)UIPackage.CreateObject("UIZenlalin", "ContentBingXiangCangGou");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call creates the children, controllers and transitions from the XML, and
			// every lookup below reads them, so it has to run first.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Each index is the child's place in the design's order, so moving a child or changing
			// its type makes a cast throw or binds the wrong object.
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n24 = (GMovieClip)GetChildAt(6);
			m_n25 = (GMovieClip)GetChildAt(7);
			m_doghan = (GImage)GetChildAt(8);
			m_chatou = (UI_chatou)GetChildAt(9);
			m_weibolu = (UI_weibolu)GetChildAt(10);
			m_yanwu = (GImage)GetChildAt(11);
			m_bingxiang = (UI_bingxiang)GetChildAt(12);
			m_huotuichang = (UI_huotuiwithbingkuai)GetChildAt(13);
			m_dogidle = (UI_dogidle_comp)GetChildAt(14);
			m_mugui = (GImage)GetChildAt(15);
			m_clock = (UI_clock)GetChildAt(16);
			m_guizi = (UI_guizi)GetChildAt(17);
			m_dogwalk = (GMovieClip)GetChildAt(18);
			m_huotuichang2 = (UI_huotuiwithbingkuai)GetChildAt(19);
			m_n110 = (UI_gouliangdishang)GetChildAt(20);
			m_chabei = (UI_chabei)GetChildAt(21);
			// Transitions are counted in their own list from zero, apart from the children, so
			// GetTransitionAt(0) is the first transition and not child 0.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
		}
	}
}
