/*
 * Gives game code typed access to the ContentZiHuaXiang item of the UIZenlalin package.
 * CreateInstance builds the item, and ConstructFromXML binds controller 0, children 0 to 31 and
 * transitions 0 to 8 by position. Several classes occur twice in the child list, so the casts
 * alone do not guarantee that each field points to the intended instance. Any reorder in the
 * editor must be mirrored here.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_ContentZiHuaXiang : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_sofa01;
        public GImage m_n77;
        public UI_naichawithxiguan m_naicha;
        public UI_guizi m_guizi;
        public UI_colorpen m_colorpen;
        public UI_huajiabroken m_huajiabroken;
        public UI_jiaodai m_jiaodai;
        public UI_jiejie m_jiejie;
        public GImage m_n73;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n74;
        public UI_colorpenblue m_colorpenbluedonghua;
        public UI_colorpenblack m_colorpenblackdonghua;
        public UI_colorpenfense m_colorpenfensedonghua;
        public UI_colorpen m_colorpendonghua;
        public UI_yanliaoLanse m_yanliaolanse;
        public UI_yanliaoHeise m_yanliaoheise;
        public UI_yanliaoFense m_yanliaofense;
        public UI_colorpenfense m_colorpenfense;
        public UI_colorpenblack m_colorpenblack;
        public UI_colorpenblue m_colorpenblue;
        public UI_huajiafixed m_huajiafixed;
        public GMovieClip m_n75;
        public GMovieClip m_n76;
        public GImage m_doghan;
        public UI_jiaodai m_jiaodaidonghua;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public Transition m_t7;
        public Transition m_t8;
        public const string URL = "ui://nttwkbgrkn30wi";

        public static UI_ContentZiHuaXiang CreateInstance()
        {
            // A null result passes through the cast unchanged. An object of another class throws
            // InvalidCastException.
            return (UI_ContentZiHuaXiang)UIPackage.CreateObject("UIZenlalin", "ContentZiHuaXiang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            // Children 1 to 3 share the class UI_xianzhi, so a reorder among them is not caught by
            // the casts.
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_sofa01 = (GImage)GetChildAt(6);
            m_n77 = (GImage)GetChildAt(7);
            m_naicha = (UI_naichawithxiguan)GetChildAt(8);
            m_guizi = (UI_guizi)GetChildAt(9);
            // UI_colorpen appears at 10 and again at 20 as m_colorpendonghua. If the two are
            // swapped, m_colorpen picks up the object that m_colorpendonghua used to hold, and no
            // error is raised.
            m_colorpen = (UI_colorpen)GetChildAt(10);
            m_huajiabroken = (UI_huajiabroken)GetChildAt(11);
            // m_jiaodai at 12 and m_jiaodaidonghua at 31 are both UI_jiaodai. Index 31 is the last
            // child, so it is drawn over everything else.
            m_jiaodai = (UI_jiaodai)GetChildAt(12);
            m_jiejie = (UI_jiejie)GetChildAt(13);
            m_n73 = (GImage)GetChildAt(14);
            m_dogidle = (UI_dogidle_comp)GetChildAt(15);
            m_n74 = (GMovieClip)GetChildAt(16);
            // Indices 17 to 19 mirror 26, 25 and 24: blue, black and fense appear twice, in
            // opposite order. The pairs share classes, so mixing up any pair goes undetected.
            m_colorpenbluedonghua = (UI_colorpenblue)GetChildAt(17);
            m_colorpenblackdonghua = (UI_colorpenblack)GetChildAt(18);
            m_colorpenfensedonghua = (UI_colorpenfense)GetChildAt(19);
            m_colorpendonghua = (UI_colorpen)GetChildAt(20);
            m_yanliaolanse = (UI_yanliaoLanse)GetChildAt(21);
            m_yanliaoheise = (UI_yanliaoHeise)GetChildAt(22);
            m_yanliaofense = (UI_yanliaoFense)GetChildAt(23);
            m_colorpenfense = (UI_colorpenfense)GetChildAt(24);
            m_colorpenblack = (UI_colorpenblack)GetChildAt(25);
            m_colorpenblue = (UI_colorpenblue)GetChildAt(26);
            m_huajiafixed = (UI_huajiafixed)GetChildAt(27);
            m_n75 = (GMovieClip)GetChildAt(28);
            m_n76 = (GMovieClip)GetChildAt(29);
            m_doghan = (GImage)GetChildAt(30);
            m_jiaodaidonghua = (UI_jiaodai)GetChildAt(31);
            // Nine transitions are read without a cast. Their order alone decides which animation
            // each of m_t0 to m_t8 plays.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
            m_t7 = GetTransitionAt(7);
            m_t8 = GetTransitionAt(8);
        }
    }
}
