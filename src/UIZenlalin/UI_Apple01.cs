/*
 * Wraps the package component "Apple01". Its first child is exposed as an image once the package
 * has built it.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_Apple01 : GComponent
    {
        /// <summary>
        /// Assigned from child index 0 during construction. The cast throws if the layout puts
        /// another type there.
        /// </summary>
        public GImage m_n69;
        public const string URL = "ui://nttwkbgrxbyyzx";

        public static UI_Apple01 CreateInstance()
        {
            return (UI_Apple01)UIPackage.CreateObject("UIZenlalin", "Apple01");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n69 = (GImage)GetChildAt(0);
        }
    }
}
