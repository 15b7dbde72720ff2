/*
 * Wraps the UIWhichDay component with typed fields for its ten children. ConstructFromXML binds
 * them by positions 0 to 9 after CreateInstance builds the component from the UIZenlalin package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UIWhichDay : GComponent
    {
        public UI_UIBackBlue m_n44;
        public UI_xianzhi m_xianzhi;
        public GGraph m_n46;
        public GGraph m_n47;
        public GMovieClip m_n41;
        public GImage m_n43;
        public GTextField m_daynotice;
        public GTextField m_lblTitle;
        public GTextField m_lblLevelName;
        public GGroup m_n49;
        public const string URL = "ui://nttwkbgrdvest7";

        public static UI_UIWhichDay CreateInstance()
        {
            return (UI_UIWhichDay)UIPackage.CreateObject("UIZenlalin", "UIWhichDay");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Child 0 is itself a UI_UIBackBlue, so building this component also builds that one,
            // and the cast needs its resource to be built as that class.
            m_n44 = (UI_UIBackBlue)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n46 = (GGraph)GetChildAt(2);
            m_n47 = (GGraph)GetChildAt(3);
            m_n41 = (GMovieClip)GetChildAt(4);
            m_n43 = (GImage)GetChildAt(5);
            m_daynotice = (GTextField)GetChildAt(6);
            m_lblTitle = (GTextField)GetChildAt(7);
            m_lblLevelName = (GTextField)GetChildAt(8);
            m_n49 = (GGroup)GetChildAt(9);
        }
    }
}
