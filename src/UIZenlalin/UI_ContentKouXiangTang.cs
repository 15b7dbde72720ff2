/*
 * Binds the 26 children, one controller and four transitions of ContentKouXiangTang from
 * UIZenlalin to typed fields. ConstructFromXML runs while the package builds the object for
 * CreateInstance. The base call creates everything, then each child is fetched by index and cast
 * to the type expected at that position. Until then every field is null.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentKouXiangTang : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_guizi m_guizi;
        public UI_suliaodai m_suliaodai;
        public GImage m_sofa02;
        public GImage m_sofa01;
        public UI_boySitOnShaFa m_boysitonshafa;
        public GMovieClip m_n82;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n66;
        public GMovieClip m_n67;
        public GMovieClip m_n68;
        public GMovieClip m_n69;
        public GImage m_n72;
        public UI_kouxiangtang m_kouxiangtang;
        public UI_lajitong m_lajitong;
        public UI_mama_saodi_comp m_mom;
        public GMovieClip m_n79;
        public GMovieClip m_n80;
        public GImage m_n81;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public const string URL = "ui://nttwkbgrss0wz2";

        /// <summary>
        /// The cast needs this class to be registered as the extension for ContentKouXiangTang;
        /// otherwise it throws.
        /// </summary>
        public static UI_ContentKouXiangTang CreateInstance()
        {
            return (UI_ContentKouXiangTang)UIPackage.CreateObject("UIZenlalin", "ContentKouXiangTang");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Has to run before the index lookups, since it creates the children and transitions
            // they read.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Each index must match the package's child order: a type mismatch throws
            // InvalidCastException, while a reorder between same-typed children silently binds the
            // wrong one.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_chatou = (UI_chatou)GetChildAt(6);
            m_dianshiji = (UI_dianshiji)GetChildAt(7);
            m_guizi = (UI_guizi)GetChildAt(8);
            m_suliaodai = (UI_suliaodai)GetChildAt(9);
            // m_sofa02 comes before m_sofa01, so the numbers in these names do not give the child
            // order.
            m_sofa02 = (GImage)GetChildAt(10);
            m_sofa01 = (GImage)GetChildAt(11);
            m_boysitonshafa = (UI_boySitOnShaFa)GetChildAt(12);
            m_n82 = (GMovieClip)GetChildAt(13);
            m_dogidle = (UI_dogidle_comp)GetChildAt(14);
            // Indexes 15 to 18 are four GMovieClip children in a row, distinguishable only by
            // position.
            m_n66 = (GMovieClip)GetChildAt(15);
            m_n67 = (GMovieClip)GetChildAt(16);
            m_n68 = (GMovieClip)GetChildAt(17);
            m_n69 = (GMovieClip)GetChildAt(18);
            m_n72 = (GImage)GetChildAt(19);
            m_kouxiangtang = (UI_kouxiangtang)GetChildAt(20);
            m_lajitong = (UI_lajitong)GetChildAt(21);
            m_mom = (UI_mama_saodi_comp)GetChildAt(22);
            m_n79 = (GMovieClip)GetChildAt(23);
            m_n80 = (GMovieClip)GetChildAt(24);
            m_n81 = (GImage)GetChildAt(25);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
        }
    }
}
