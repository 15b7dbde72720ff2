/*
 * Gives typed access to the children, controller and eight transitions of the ContentIphone
 * component in UIZenlalin. The package builds the object for CreateInstance and calls
 * ConstructFromXML along the way. That method runs the base construction, then fills every field
 * by child or transition index; the fields stay null until then. Indexes 0 to 5 hold the same
 * background, three UI_xianzhi and two GGraph as the other Content components in this namespace.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentIphone : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_sofa01;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n78;
        public GMovieClip m_n79;
        public UI_jiejie_wantiphone m_jiejiewantiphone;
        public GImage m_n80;
        public UI_boySitOnShaFa m_boysitonshafa;
        public GMovieClip m_n56;
        public GImage m_n63;
        public GImage m_n64;
        public GImage m_n72;
        public GMovieClip m_n75;
        public UI_bananer m_bananer02;
        public GImage m_n71;
        public UI_Apple00 m_apple00;
        public UI_Apple02 m_apple02;
        public UI_jiejiething m_jiejiething;
        public UI_iphoneNoLogo m_iphoneNoLogo;
        public UI_iphone m_iphone;
        public UI_bananer m_bananer01;
        public UI_Apple01 m_apple01;
        public UI_coconut m_coconut01;
        public GImage m_n73;
        public GImage m_n74;
        public UI_coconut m_coconut02;
        public GImage m_n81;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public Transition m_t7;
        /// <summary>
        /// Item address of ContentIphone inside the package, usable where an item is looked up by
        /// URL.
        /// </summary>
        public const string URL = "ui://nttwkbgrss0wz6";

        /// <summary>
        /// The cast succeeds only when this type is registered as the extension for ContentIphone
        /// in UIZenlalin.
        /// </summary>
        public static UI_ContentIphone CreateInstance()
        {
            return (UI_ContentIphone)UIPackage.CreateObject("UIZenlalin", "ContentIphone");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs first so the children and transitions exist before they are fetched by index.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // A child of another type at any index makes its cast throw, and an added or removed
            // child shifts every later index, so these lines must follow the package's child
            // order.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_sofa01 = (GImage)GetChildAt(6);
            m_dogidle = (UI_dogidle_comp)GetChildAt(7);
            m_n78 = (GMovieClip)GetChildAt(8);
            m_n79 = (GMovieClip)GetChildAt(9);
            m_jiejiewantiphone = (UI_jiejie_wantiphone)GetChildAt(10);
            m_n80 = (GImage)GetChildAt(11);
            m_boysitonshafa = (UI_boySitOnShaFa)GetChildAt(12);
            m_n56 = (GMovieClip)GetChildAt(13);
            m_n63 = (GImage)GetChildAt(14);
            m_n64 = (GImage)GetChildAt(15);
            m_n72 = (GImage)GetChildAt(16);
            m_n75 = (GMovieClip)GetChildAt(17);
            // m_bananer02 sits at index 18 and m_bananer01 at 25, so the numbers in the names do
            // not follow the child order.
            m_bananer02 = (UI_bananer)GetChildAt(18);
            m_n71 = (GImage)GetChildAt(19);
            m_apple00 = (UI_Apple00)GetChildAt(20);
            m_apple02 = (UI_Apple02)GetChildAt(21);
            m_jiejiething = (UI_jiejiething)GetChildAt(22);
            m_iphoneNoLogo = (UI_iphoneNoLogo)GetChildAt(23);
            m_iphone = (UI_iphone)GetChildAt(24);
            m_bananer01 = (UI_bananer)GetChildAt(25);
            m_apple01 = (UI_Apple01)GetChildAt(26);
            // The two UI_coconut children are at 27 and 30 with plain images between them; only
            // their index tells them apart.
            m_coconut01 = (UI_coconut)GetChildAt(27);
            m_n73 = (GImage)GetChildAt(28);
            m_n74 = (GImage)GetChildAt(29);
            m_coconut02 = (UI_coconut)GetChildAt(30);
            m_n81 = (GImage)GetChildAt(31);
            // Eight transitions, t0 through t7, are bound by their own index sequence, separate
            // from the child indexes.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
            m_t7 = GetTransitionAt(7);
        }
    }
}
