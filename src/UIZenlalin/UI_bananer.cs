/*
 * Binds the UIZenlalin component "bananer". Once the package has built it through CreateInstance,
 * its first child is cached as an image.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace UIZenlalin
{
    public class UI_bananer : GComponent
    {
        public GImage m_n68;
        public const string URL = "ui://nttwkbgrxbyy100";

        public static UI_bananer CreateInstance()
        {
            return (UI_bananer)UIPackage.CreateObject("UIZenlalin", "bananer");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The cast relies on child index 0 being an image in the package layout.
            m_n68 = (GImage)GetChildAt(0);
        }
    }
}
