/*
 * Binds the UIZenlalin package component "Apple00" and caches its first child as an image. Create
 * instances through CreateInstance so that the package builds the child.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_Apple00 : GComponent
    {
        /// <summary>
        /// Stays null until ConstructFromXML runs, then refers to child index 0.
        /// </summary>
        public GImage m_n65;
        public const string URL = "ui://nttwkbgrxbyyzz";

        public static UI_Apple00 CreateInstance()
        {
            return (UI_Apple00)UIPackage.CreateObject("UIZenlalin", "Apple00");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n65 = (GImage)GetChildAt(0);
        }
    }
}
