/*
 * Gives game code typed access to the ContentZhenXianBao item of the UIZenlalin package.
 * CreateInstance builds the item from the package. ConstructFromXML then binds controller 0,
 * children 0 to 29 and transitions 0 to 5 by position. Higher child indices are drawn over lower
 * ones. If the editor order drifts from the order here, a mismatched cast throws, or a same-typed
 * child silently lands in the wrong field.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_ContentZhenXianBao : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_yaokongqi m_yaokongqi;
        public UI_saoba m_saobadonghua;
        public GImage m_sofa01;
        public UI_brokenhole m_brokenhole;
        public GImage m_n58;
        public GMovieClip m_dogidle;
        public UI_saoba m_saoba;
        public UI_mama_saodi_comp m_mom;
        public UI_lajitong m_lajitong;
        public GImage m_sofa02;
        public GImage m_n53;
        public GMovieClip m_n24;
        public GMovieClip m_n25;
        public GImage m_doghan;
        public GImage m_boy;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_zhenxianbao m_zhenxianbao;
        public UI_guizi m_guizi;
        public UI_jiejie m_jiejie;
        public GImage m_n57;
        public GImage m_n56;
        public UI_naichawithxiguan m_naicha;
        public UI_chabei m_chabei;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public const string URL = "ui://nttwkbgrp1pitu";

        public static UI_ContentZhenXianBao CreateInstance()
        {
            // A null from CreateObject comes back as null. An object of another class makes the
            // cast throw InvalidCastException.
            return (UI_ContentZhenXianBao)UIPackage.CreateObject("UIZenlalin", "ContentZhenXianBao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            // Indices 1 to 3 hold three UI_xianzhi, so the casts cannot detect any reordering
            // among them.
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_yaokongqi = (UI_yaokongqi)GetChildAt(6);
            // m_saobadonghua at 7 and m_saoba at 12 are both UI_saoba. Swapping them in the editor
            // passes both casts but exchanges what the two fields refer to. Index 7 is drawn
            // beneath index 12.
            m_saobadonghua = (UI_saoba)GetChildAt(7);
            m_sofa01 = (GImage)GetChildAt(8);
            m_brokenhole = (UI_brokenhole)GetChildAt(9);
            m_n58 = (GImage)GetChildAt(10);
            m_dogidle = (GMovieClip)GetChildAt(11);
            m_saoba = (UI_saoba)GetChildAt(12);
            // m_mom at 13 is cast to UI_mama_saodi_comp, so a plain movie clip at this index would
            // throw.
            m_mom = (UI_mama_saodi_comp)GetChildAt(13);
            m_lajitong = (UI_lajitong)GetChildAt(14);
            m_sofa02 = (GImage)GetChildAt(15);
            m_n53 = (GImage)GetChildAt(16);
            m_n24 = (GMovieClip)GetChildAt(17);
            m_n25 = (GMovieClip)GetChildAt(18);
            m_doghan = (GImage)GetChildAt(19);
            m_boy = (GImage)GetChildAt(20);
            m_chatou = (UI_chatou)GetChildAt(21);
            m_dianshiji = (UI_dianshiji)GetChildAt(22);
            m_zhenxianbao = (UI_zhenxianbao)GetChildAt(23);
            m_guizi = (UI_guizi)GetChildAt(24);
            m_jiejie = (UI_jiejie)GetChildAt(25);
            m_n57 = (GImage)GetChildAt(26);
            m_n56 = (GImage)GetChildAt(27);
            m_naicha = (UI_naichawithxiguan)GetChildAt(28);
            m_chabei = (UI_chabei)GetChildAt(29);
            // Six transitions are taken in order without a cast, so a reorder in the editor binds
            // m_t0 to m_t5 to other animations without failing.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }
    }
}
