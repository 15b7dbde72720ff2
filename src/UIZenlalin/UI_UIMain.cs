/*
 * Wraps the UIMain component of the UIZenlalin package, giving typed fields for its one controller
 * and thirty-nine children. CreateInstance builds the object, and FairyGUI then calls
 * ConstructFromXML, which reads the controller by its own index and the children by display
 * positions 0 through 38. The fields are only references: this class adds no behaviour, sets no
 * state and wires no events.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIMain : GComponent
    {
        public Controller m_c1;
        public GImage m_imgBackGround;
        public UI_xianzhi m_xianzhi1;
        public UI_xianzhi m_xianzhi2;
        public UI_xianzhi m_xianzhi3;
        public GGraph m_n84;
        public GGraph m_n85;
        public GMovieClip m_animDog;
        public UI_Button m_btnAchieve;
        public UI_Button m_btnStory;
        public UI_Button m_btnSetting;
        public UI_Button m_btnStart;
        public GTextField m_n86;
        public GImage m_n82;
        public UI_Button m_btnHowToPlay;
        public GTextField m_n87;
        public UI_Button m_btnShop;
        public GTextField m_n88;
        public UI_Button m_btnAbout;
        public GTextField m_n89;
        public UI_RedPointTip m_RedPointTip;
        public GGroup m_left;
        public UI_Button m_btnStartChapter1;
        public UI_Button m_btnStartChapter2;
        public UI_Button m_btnReturn1;
        public GTextField m_n93;
        public GTextField m_n94;
        public GTextField m_n95;
        public GImage m_n98;
        public GImage m_n99;
        public GGroup m_middle;
        public GList m_glistLevels;
        public GList m_glistLevels2;
        public GLoader m_n59;
        public UI_Button m_btnReturn2;
        public GTextField m_n97;
        public GImage m_n100;
        public GImage m_n101;
        public GGroup m_right;
        public GGroup m_main;
        public const string URL = "ui://nttwkbgrtg30sb";

        public static UI_UIMain CreateInstance()
        {
            // The cast throws if the UIMain resource is not built as this class, for example when
            // no extension is registered for it.
            return (UI_UIMain)UIPackage.CreateObject("UIZenlalin", "UIMain");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers have their own index list, so GetControllerAt(0) is unrelated to child
            // 0. m_c1 is the only controller read.
            m_c1 = GetControllerAt(0);
            m_imgBackGround = (GImage)GetChildAt(0);
            // Three children at positions 1, 2 and 3 share the type UI_xianzhi and are told apart
            // only by position.
            m_xianzhi1 = (UI_xianzhi)GetChildAt(1);
            m_xianzhi2 = (UI_xianzhi)GetChildAt(2);
            m_xianzhi3 = (UI_xianzhi)GetChildAt(3);
            m_n84 = (GGraph)GetChildAt(4);
            m_n85 = (GGraph)GetChildAt(5);
            m_animDog = (GMovieClip)GetChildAt(6);
            m_btnAchieve = (UI_Button)GetChildAt(7);
            m_btnStory = (UI_Button)GetChildAt(8);
            m_btnSetting = (UI_Button)GetChildAt(9);
            m_btnStart = (UI_Button)GetChildAt(10);
            m_n86 = (GTextField)GetChildAt(11);
            m_n82 = (GImage)GetChildAt(12);
            m_btnHowToPlay = (UI_Button)GetChildAt(13);
            m_n87 = (GTextField)GetChildAt(14);
            m_btnShop = (UI_Button)GetChildAt(15);
            m_n88 = (GTextField)GetChildAt(16);
            m_btnAbout = (UI_Button)GetChildAt(17);
            m_n89 = (GTextField)GetChildAt(18);
            m_RedPointTip = (UI_RedPointTip)GetChildAt(19);
            // Groups sit in the same child list as other children, so m_left takes position 20
            // like any other element.
            m_left = (GGroup)GetChildAt(20);
            m_btnStartChapter1 = (UI_Button)GetChildAt(21);
            m_btnStartChapter2 = (UI_Button)GetChildAt(22);
            m_btnReturn1 = (UI_Button)GetChildAt(23);
            m_n93 = (GTextField)GetChildAt(24);
            m_n94 = (GTextField)GetChildAt(25);
            m_n95 = (GTextField)GetChildAt(26);
            m_n98 = (GImage)GetChildAt(27);
            m_n99 = (GImage)GetChildAt(28);
            m_middle = (GGroup)GetChildAt(29);
            // The two level lists at positions 30 and 31 have the same type. If they were swapped
            // in the component, the casts would not notice, and each field would be bound to the
            // other list.
            m_glistLevels = (GList)GetChildAt(30);
            m_glistLevels2 = (GList)GetChildAt(31);
            m_n59 = (GLoader)GetChildAt(32);
            m_btnReturn2 = (UI_Button)GetChildAt(33);
            m_n97 = (GTextField)GetChildAt(34);
            m_n100 = (GImage)GetChildAt(35);
            m_n101 = (GImage)GetChildAt(36);
            m_right = (GGroup)GetChildAt(37);
            // Position 38 is the last one read, so the component must have at least thirty-nine
            // children.
            m_main = (GGroup)GetChildAt(38);
        }
    }
}
