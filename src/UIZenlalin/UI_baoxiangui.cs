/*
 * A locked cabinet widget. Its four shape slots start hidden, and each droped method fills one.
 * The door toggles only when all four are visible and isChaTou is true. stateBangding must run
 * after ConstructFromXML has bound the children. isOnDropOn is read during stateBangding, so it
 * has to be set first, while onOpen, canNotOpen and onDropOn are called only when clicks and drops
 * happen.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;
using UIZenlalin;
using UnityEngine;
namespace UIZenlalin
{
	public class UI_baoxiangui : GComponent
	{
        public System.Action<bool> onOpen;
        public System.Action<string, string> onDropOn;
        public System.Action canNotOpen;

        public bool isChaTou = false;
        public bool isOnDropOn = true;

        public Controller m_c1;
        public GImage m_n60;
        public GImage m_n58;
        public GImage m_fang;
        public GImage m_duobian;
        public GImage m_sanjiao;
        public GImage m_yuan;
        public FairyGUI.Transition m_selected;
        public FairyGUI.Transition m_open;
        public FairyGUI.Transition m_close;
        public const string URL = "ui://nttwkbgruayrx8";


        public void stateBangding()
        {
            // Page 1 is where the door starts. A permitted click moves it to 0 and reports
            // onOpen(true), and the next click moves it back and reports onOpen(false).
            m_c1.selectedIndex = 1;

            m_sanjiao.visible = false;
            m_fang.visible = false;
            m_yuan.visible = false;
            m_duobian.visible = false;
            onClick.Add(() =>
            {
                // Opening needs every shape slot shown and isChaTou set. Otherwise canNotOpen runs
                // and the page is unchanged. Example: three shapes placed with isChaTou true still
                // fails.
                if (!m_sanjiao.visible || !m_fang.visible || !m_yuan.visible || !m_duobian.visible || !isChaTou)
                {
                    canNotOpen();
                    return;
                }
                soundController.instance.PlayingSound("door2");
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
            });
            // With isOnDropOn false, only the click handler is attached: there is no drag
            // highlight and no drop reporting.
            if (!isOnDropOn)
            {
                return;
            }
            // m_selected plays while drag-move events arrive and stops on drag end. The playing
            // checks keep it from restarting on every move.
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
                // Reports the dropped object's name first and this widget's name second.
                onDropOn((context.data as GObject).name, (context.sender as GObject).name);
            });
        }

        public void dropedSanJiao()
        {
            soundController.instance.PlayingSound("x");
            // Alpha is set to 1 so the slot shows at full opacity whatever alpha it had before.
            m_sanjiao.alpha = 1.0f;
            m_sanjiao.visible = true;
        }

        public void dropedFang()
        {
            soundController.instance.PlayingSound("x");
            m_fang.alpha = 1.0f;
            m_fang.visible = true;
        }

        public void dropedYuan()
        {
            soundController.instance.PlayingSound("x");
            m_yuan.alpha = 1.0f;
            m_yuan.visible = true;
        }

        public void dropedDuoBian02()
        {
            soundController.instance.PlayingSound("x");
            m_duobian.alpha = 1.0f;
            m_duobian.visible = true;
        }

        public static UI_baoxiangui CreateInstance()
        {
            return (UI_baoxiangui)UIPackage.CreateObject("UIZenlalin", "baoxiangui");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields are bound by child, controller and transition index, so these casts depend on
            // the order in the package layout.
            m_c1 = GetControllerAt(0);
            m_n60 = (GImage)GetChildAt(0);
            m_n58 = (GImage)GetChildAt(1);
            m_fang = (GImage)GetChildAt(2);
            m_duobian = (GImage)GetChildAt(3);
            m_sanjiao = (GImage)GetChildAt(4);
            m_yuan = (GImage)GetChildAt(5);
            m_selected = GetTransitionAt(0);
            m_open = GetTransitionAt(1);
            m_close = GetTransitionAt(2);
        }
    }
}
