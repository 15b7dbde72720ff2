/*
 * Maps the ContentLaoShuJia component's children, controller and four transitions to typed fields.
 * FairyGUI calls ConstructFromXML while building the object that CreateInstance returns. After the
 * base call creates the parts, each one is fetched by its index, so the package's child order must
 * stay in step with these lines.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentLaoShuJia : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_laoshudong m_laoshudong;
        public UI_bingxiang m_bingxiang;
        public UI_dianshiji m_dianshi;
        public UI_chatou m_chatou;
        public UI_guizi m_guizi;
        public UI_suoxiaogu m_suoxiaogu;
        public UI_dumogu m_dumogu;
        public GImage m_tuoxie;
        public GImage m_n66;
        public GImage m_n76;
        public GMovieClip m_n78;
        public GMovieClip m_n79;
        public GImage m_zhujue;
        public GImage m_n84;
        public GImage m_n74;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n85;
        public UI_dogzhongdu m_dogzhongdu;
        public GImage m_n75;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public const string URL = "ui://nttwkbgrkn30w8";

        public static UI_ContentLaoShuJia CreateInstance()
        {
            // Holds only while this class is registered as the extension for ContentLaoShuJia;
            // otherwise the cast throws.
            return (UI_ContentLaoShuJia)UIPackage.CreateObject("UIZenlalin", "ContentLaoShuJia");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Creates the children and transitions read below, so it must come first.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // A wrong type at any index throws InvalidCastException and leaves the remaining
            // fields unset.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_laoshudong = (UI_laoshudong)GetChildAt(6);
            m_bingxiang = (UI_bingxiang)GetChildAt(7);
            // Field m_dianshi holds a UI_dianshiji; other Content components name the same type
            // m_dianshiji.
            m_dianshi = (UI_dianshiji)GetChildAt(8);
            m_chatou = (UI_chatou)GetChildAt(9);
            m_guizi = (UI_guizi)GetChildAt(10);
            m_suoxiaogu = (UI_suoxiaogu)GetChildAt(11);
            m_dumogu = (UI_dumogu)GetChildAt(12);
            m_tuoxie = (GImage)GetChildAt(13);
            m_n66 = (GImage)GetChildAt(14);
            m_n76 = (GImage)GetChildAt(15);
            m_n78 = (GMovieClip)GetChildAt(16);
            m_n79 = (GMovieClip)GetChildAt(17);
            m_zhujue = (GImage)GetChildAt(18);
            m_n84 = (GImage)GetChildAt(19);
            m_n74 = (GImage)GetChildAt(20);
            // m_dogidle at 21 and m_dogzhongdu at 23 are separate children of different types,
            // with a GMovieClip between them.
            m_dogidle = (UI_dogidle_comp)GetChildAt(21);
            m_n85 = (GMovieClip)GetChildAt(22);
            m_dogzhongdu = (UI_dogzhongdu)GetChildAt(23);
            m_n75 = (GImage)GetChildAt(24);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
        }
    }
}
