/*
 * Gives typed access to the 32 children, one controller and six transitions of ContentLiuYiLiu in
 * UIZenlalin. CreateInstance has the package build the component, and FairyGUI calls
 * ConstructFromXML during that build. The base call creates the parts, then each one is fetched by
 * position and cast. The fields stay null before that, and a change of type or order in the
 * package breaks the binding.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentLiuYiLiu : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_door m_door;
        public UI_lajitong m_lajitong;
        public GMovieClip m_n24;
        public GMovieClip m_n25;
        public GMovieClip m_dogwalk;
        public GImage m_dogtimao;
        public GImage m_doghan;
        public UI_dogidle_comp m_dogidle;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_shengziwithxiangquan m_shengziwithxiangquan;
        public UI_guagou m_guagou;
        public UI_shengzi m_shengzi;
        public UI_guizi m_guizi;
        public UI_jiandao m_jiandao;
        public UI_naichawithxiguan m_naicha;
        public UI_yigui m_yigui;
        public UI_jiejie m_jiejie;
        public UI_niuzaiku m_niuzaiku;
        public UI_qunzi01 m_qunzi01;
        public UI_qunzi02 m_qunzi02;
        public UI_qunzi03 m_qunzi03;
        public GMovieClip m_effect_siyao;
        public GImage m_n90;
        public GImage m_n91;
        public GImage m_n71;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public const string URL = "ui://nttwkbgrff5tvf";

        public static UI_ContentLiuYiLiu CreateInstance()
        {
            // Succeeds only if this class is registered as the extension for ContentLiuYiLiu.
            return (UI_ContentLiuYiLiu)UIPackage.CreateObject("UIZenlalin", "ContentLiuYiLiu");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs before any lookup, because the children and transitions exist only after it.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Each cast throws InvalidCastException if the child at that index has another type;
            // same-typed children swapped in the package bind to the wrong field without any
            // error.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_door = (UI_door)GetChildAt(6);
            m_lajitong = (UI_lajitong)GetChildAt(7);
            m_n24 = (GMovieClip)GetChildAt(8);
            m_n25 = (GMovieClip)GetChildAt(9);
            m_dogwalk = (GMovieClip)GetChildAt(10);
            m_dogtimao = (GImage)GetChildAt(11);
            m_doghan = (GImage)GetChildAt(12);
            m_dogidle = (UI_dogidle_comp)GetChildAt(13);
            m_chatou = (UI_chatou)GetChildAt(14);
            m_dianshiji = (UI_dianshiji)GetChildAt(15);
            m_shengziwithxiangquan = (UI_shengziwithxiangquan)GetChildAt(16);
            m_guagou = (UI_guagou)GetChildAt(17);
            m_shengzi = (UI_shengzi)GetChildAt(18);
            m_guizi = (UI_guizi)GetChildAt(19);
            m_jiandao = (UI_jiandao)GetChildAt(20);
            // m_naicha holds a UI_naichawithxiguan; the field name is shorter than its type.
            m_naicha = (UI_naichawithxiguan)GetChildAt(21);
            m_yigui = (UI_yigui)GetChildAt(22);
            m_jiejie = (UI_jiejie)GetChildAt(23);
            m_niuzaiku = (UI_niuzaiku)GetChildAt(24);
            // m_qunzi01 to m_qunzi03 use three distinct types, so each cast checks a different
            // class.
            m_qunzi01 = (UI_qunzi01)GetChildAt(25);
            m_qunzi02 = (UI_qunzi02)GetChildAt(26);
            m_qunzi03 = (UI_qunzi03)GetChildAt(27);
            m_effect_siyao = (GMovieClip)GetChildAt(28);
            m_n90 = (GImage)GetChildAt(29);
            m_n91 = (GImage)GetChildAt(30);
            m_n71 = (GImage)GetChildAt(31);
            // Six transitions, t0 through t5, use their own index sequence starting at 0.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }
    }
}
