/*
 * Wraps the UILoading component. CreateInstance builds it from the UIZenlalin package, and
 * ConstructFromXML stores its four children (a graph, a UI_xianzhi, a text field and a movie clip,
 * at positions 0 to 3) in typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_UILoading : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GTextField m_n39;
        public GMovieClip m_n52;
        public const string URL = "ui://nttwkbgrrz1yto";

        public static UI_UILoading CreateInstance()
        {
            return (UI_UILoading)UIPackage.CreateObject("UIZenlalin", "UILoading");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n39 = (GTextField)GetChildAt(2);
            m_n52 = (GMovieClip)GetChildAt(3);
        }
    }
}
