/*
 * Binds the ContentMagicSister component's children, controller and five transitions to typed
 * fields when FairyGUI builds it. ConstructFromXML lets the base class create the parts, then
 * looks each one up by index, so the child order in the package must match these lines.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentMagicSister : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n93;
        public GImage m_n108;
        public GImage m_n109;
        public GImage m_n92;
        public UI_dogegg m_n_101;
        public UI_dogegg m_n_102;
        public UI_dogegg m_n_103;
        public UI_dogegg m_n_104;
        public UI_dogegg m_n_105;
        public UI_dogegg m_n_106;
        public UI_dogegg m_n_107;
        public GMovieClip m_n110;
        public GMovieClip m_n111;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public const string URL = "ui://nttwkbgriqb0vz";

        public static UI_ContentMagicSister CreateInstance()
        {
            return (UI_ContentMagicSister)UIPackage.CreateObject("UIZenlalin", "ContentMagicSister");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must run first; the lookups below read the parts it creates.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n93 = (GImage)GetChildAt(6);
            m_n108 = (GImage)GetChildAt(7);
            m_n109 = (GImage)GetChildAt(8);
            m_n92 = (GImage)GetChildAt(9);
            // The seven UI_dogegg children at indexes 10 to 16 are held in separate fields rather
            // than a collection, so code that treats them as a set has to name each one. Swapping
            // them in the package would not make any cast fail.
            m_n_101 = (UI_dogegg)GetChildAt(10);
            m_n_102 = (UI_dogegg)GetChildAt(11);
            m_n_103 = (UI_dogegg)GetChildAt(12);
            m_n_104 = (UI_dogegg)GetChildAt(13);
            m_n_105 = (UI_dogegg)GetChildAt(14);
            m_n_106 = (UI_dogegg)GetChildAt(15);
            m_n_107 = (UI_dogegg)GetChildAt(16);
            m_n110 = (GMovieClip)GetChildAt(17);
            m_n111 = (GMovieClip)GetChildAt(18);
            // Transition indexes restart at 0, apart from child indexes.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
        }
    }
}
