/*
 * Binds the package component "zennoria02", with the same layout of a line loader, an item loader
 * and one transition. ConstructFromXML caches each of them by index after the package builds the
 * component.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_zennoria02 : GComponent
    {
        public GLoader m_itemLine;
        public GLoader m_item;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgr9getrg";

        public static UI_zennoria02 CreateInstance()
        {
            return (UI_zennoria02)UIPackage.CreateObject("UIZenlalin", "zennoria02");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_itemLine = (GLoader)GetChildAt(0);
            m_item = (GLoader)GetChildAt(1);
            // Refers to the component's first transition. Child order must stay line loader, then
            // item loader, for the casts above.
            m_selected = GetTransitionAt(0);
        }
    }
}
