/*
 * Binds the parts of a FairyGUI component from the UIZenlalin package to typed fields.
 * CreateInstance has the package build the object. During that build, ConstructFromXML lets the
 * base class create the children, controller and transitions, then stores each one in a field by
 * its position. The fields are null until that call runs, and all of them rely on the package
 * keeping the child order used here.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentGouLiangSaLe : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n68;
        public GGraph m_n69;
        public GImage m_sofa02;
        public GImage m_sofa02mama;
        public UI_bingxiang m_bingxiang;
        public UI_guizi m_guizi;
        public UI_chabei m_chabei;
        public UI_gouliangdishang m_gouliangdishang;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n70;
        public GMovieClip m_dogeat;
        public GImage m_n67;
        public UI_saoba m_saobadonghua;
        public UI_gouliangwan m_gouliangwan;
        public UI_gouliang m_gouliang;
        public UI_mama_saodi_comp m_mom;
        public UI_saoba m_saoba;
        public GMovieClip m_n25;
        public GMovieClip m_n24;
        public GGroup m_LevelContent;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        /// <summary>
        /// Identifies this component's item in the package, for calls that look items up by URL
        /// rather than by package and component name.
        /// </summary>
        public const string URL = "ui://nttwkbgrbigvts";

        /// <summary>
        /// Returns the instance built from the UIZenlalin package. The cast holds only if this class
        /// is registered as the extension for this component; otherwise the call returns a plain
        /// GComponent and the cast throws.
        /// </summary>
        public static UI_ContentGouLiangSaLe CreateInstance()
        {
            return (UI_ContentGouLiangSaLe)UIPackage.CreateObject("UIZenlalin", "ContentGouLiangSaLe");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must come first: the base call creates the children, controller and transitions read
            // below, so without it the index lookups have nothing to find.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Each cast throws InvalidCastException if the child at that index has another type,
            // so inserting or reordering children in the package means renumbering every following
            // line.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n68 = (GGraph)GetChildAt(4);
            m_n69 = (GGraph)GetChildAt(5);
            m_sofa02 = (GImage)GetChildAt(6);
            m_sofa02mama = (GImage)GetChildAt(7);
            m_bingxiang = (UI_bingxiang)GetChildAt(8);
            m_guizi = (UI_guizi)GetChildAt(9);
            m_chabei = (UI_chabei)GetChildAt(10);
            m_gouliangdishang = (UI_gouliangdishang)GetChildAt(11);
            m_dogidle = (UI_dogidle_comp)GetChildAt(12);
            m_n70 = (GMovieClip)GetChildAt(13);
            m_dogeat = (GMovieClip)GetChildAt(14);
            m_n67 = (GImage)GetChildAt(15);
            // m_saobadonghua and m_saoba (index 20) share the UI_saoba type and are told apart
            // only by position.
            m_saobadonghua = (UI_saoba)GetChildAt(16);
            m_gouliangwan = (UI_gouliangwan)GetChildAt(17);
            m_gouliang = (UI_gouliang)GetChildAt(18);
            m_mom = (UI_mama_saodi_comp)GetChildAt(19);
            m_saoba = (UI_saoba)GetChildAt(20);
            m_n25 = (GMovieClip)GetChildAt(21);
            m_n24 = (GMovieClip)GetChildAt(22);
            m_LevelContent = (GGroup)GetChildAt(23);
            // Transitions are indexed separately from children, starting again at 0.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
        }
    }
}
