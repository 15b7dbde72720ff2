/*
 * Binds the UIZenlalin component "Apple02". The package builds it through CreateInstance, and
 * ConstructFromXML then caches its first child as an image.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_Apple02 : GComponent
    {
        /// <summary>
        /// Filled only by ConstructFromXML, from child index 0.
        /// </summary>
        public GImage m_n59;
        public const string URL = "ui://nttwkbgrxbyyzy";

        public static UI_Apple02 CreateInstance()
        {
            return (UI_Apple02)UIPackage.CreateObject("UIZenlalin", "Apple02");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n59 = (GImage)GetChildAt(0);
        }
    }
}
