/*
 * An openable container with no lock. Every click plays the door sound and flips c1 between page
 * 1, reported as onOpen(false), and page 0, reported as onOpen(true). If isOnDropOn is still true
 * when stateBangding runs, it also plays m_selected during drag moves and forwards drops through
 * onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;
using UIZenlalin;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_baoxianxiang2 : GComponent
    {
        public System.Action<bool> onOpen;
        public System.Action<string, string> onDropOn;

        public Controller m_c1;
        public GImage m_n57;
        public GImage m_n56;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrn9wcyc";
        public  bool isOnDropOn = true;

        // 附加点击和拖拽上方停留的表现以及对应操作
        public void stateBangding()
        {
            // 附加点击
            m_c1.selectedIndex = 1;
            onClick.Add(() =>
            {
                toggleOpen();
            });

            // The flag is read only here, so clearing it after stateBangding does not remove
            // handlers that are already attached.
            if (!isOnDropOn)
            {
                return;
            }
            // 附加拖拽上方 
            onDragMove.Add((context) =>
            {
                if (!m_selected.playing)
                {
                    m_selected.Play();
                }
            });

            onDragEnd.Add((context) =>
            {
                if (m_selected.playing)
                {
                    m_selected.Stop();
                }
            });

            onDrop.Add((context) =>
            {
                // Passes the dragged object's name, then this widget's name.
                onDropOn((context.data as GObject).name, (context.sender as GObject).name);
            });
        }

        private void toggleOpen()
        {
            soundController.instance.PlayingSound("door2");
            // Starting from page 1, the first click goes to 0 with onOpen(true), and the second
            // returns to 1 with onOpen(false).
            if (m_c1.selectedIndex == 1)
            {
                m_c1.selectedIndex = 0;
                onOpen(true);
            }
            else
            {
                m_c1.selectedIndex = 1;
                onOpen(false);
            }
        }

        public static UI_baoxianxiang2 CreateInstance()
        {
            return (UI_baoxianxiang2)UIPackage.CreateObject("UIZenlalin", "baoxianxiang2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n57 = (GImage)GetChildAt(0);
            m_n56 = (GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
