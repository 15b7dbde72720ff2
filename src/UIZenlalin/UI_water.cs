/*
 * Wraps the water component. CreateInstance builds it from the UIZenlalin package, and
 * ConstructFromXML stores the one child it reads, an image, and its first transition, which is
 * indexed separately from the children.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_water : GComponent
    {
        public GImage m_water;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrc889wx";

        public static UI_water CreateInstance()
        {
            return (UI_water)UIPackage.CreateObject("UIZenlalin", "water");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_water = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
