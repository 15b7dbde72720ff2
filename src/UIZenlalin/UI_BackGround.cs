/*
 * Binds the package component "BackGround". Its first four children are three images followed by a
 * group. CreateInstance asks the package to build it, and ConstructFromXML then caches each child
 * by its position.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_BackGround : GComponent
    {
        public GImage m_n3;
        public GImage m_n4;
        public GImage m_n5;
        public GGroup m_n6;
        public const string URL = "ui://nttwkbgrc0be9c";

        public static UI_BackGround CreateInstance()
        {
            return (UI_BackGround)UIPackage.CreateObject("UIZenlalin", "BackGround");
        }

        /// <summary>
        /// Each cast relies on the child order in the package layout. Reordering the children there
        /// makes these casts throw.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n3 = (GImage)GetChildAt(0);
            m_n4 = (GImage)GetChildAt(1);
            m_n5 = (GImage)GetChildAt(2);
            m_n6 = (GGroup)GetChildAt(3);
        }
    }
}
