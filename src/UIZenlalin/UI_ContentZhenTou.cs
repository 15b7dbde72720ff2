/*
 * Gives game code typed access to the ContentZhenTou item of the UIZenlalin package.
 * CreateInstance asks the package to build the item, and ConstructFromXML then reads one
 * controller, twenty-one children and four transitions by position into public fields. Every
 * lookup is by index, so each field is correct only while the item's order in the editor matches
 * the order used here.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_ContentZhenTou : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n40;
        public GGraph m_n41;
        public GImage m_sofa01;
        public UI_zennoria01 m_zennoriaOnSofa01;
        public UI_zennoria02 m_zennoriaBroken;
        public GMovieClip m_dog;
        public GImage m_n31;
        public GMovieClip m_mom;
        public UI_lajitong m_lajitong;
        public GImage m_sofa02;
        public UI_zhenxianbao m_zhenxianbao;
        public GMovieClip m_n24;
        public GMovieClip m_n25;
        public GImage m_n26;
        public GImage m_n30;
        public GMovieClip m_n38;
        public GMovieClip m_n39;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public const string URL = "ui://nttwkbgrm46dra";

        public static UI_ContentZhenTou CreateInstance()
        {
            // If the package call returns null, the cast passes null through. An object of any
            // other class throws InvalidCastException.
            return (UI_ContentZhenTou)UIPackage.CreateObject("UIZenlalin", "ContentZhenTou");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            // Indices 1 to 3 are all UI_xianzhi. The casts therefore cannot notice if these three
            // are reordered; the fields would quietly bind to different instances.
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n40 = (GGraph)GetChildAt(4);
            m_n41 = (GGraph)GetChildAt(5);
            // A child's index is also its drawing order, so m_sofa01 at 6 lies beneath m_sofa02 at
            // 13.
            m_sofa01 = (GImage)GetChildAt(6);
            m_zennoriaOnSofa01 = (UI_zennoria01)GetChildAt(7);
            m_zennoriaBroken = (UI_zennoria02)GetChildAt(8);
            m_dog = (GMovieClip)GetChildAt(9);
            m_n31 = (GImage)GetChildAt(10);
            m_mom = (GMovieClip)GetChildAt(11);
            m_lajitong = (UI_lajitong)GetChildAt(12);
            m_sofa02 = (GImage)GetChildAt(13);
            m_zhenxianbao = (UI_zhenxianbao)GetChildAt(14);
            m_n24 = (GMovieClip)GetChildAt(15);
            m_n25 = (GMovieClip)GetChildAt(16);
            m_n26 = (GImage)GetChildAt(17);
            m_n30 = (GImage)GetChildAt(18);
            m_n38 = (GMovieClip)GetChildAt(19);
            m_n39 = (GMovieClip)GetChildAt(20);
            // Transitions are fetched without a cast, so if their order changes, m_t0 to m_t3 bind
            // to other animations with no error.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
        }
    }
}
