/*
 * Runs a story selection screen over a list of three items provided by the package. Init wires
 * clicks, numbers the first two items 1 and 2, sets each one's controller page from whether that
 * story was played, and hides the third. A click opens the story when ads are removed or the
 * item's page is not 0; otherwise it shows a yes/no prompt whose yes branch calls request_jili.
 * showStoryDetail clears the root UI and changes scene to the chosen story.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using DG.Tweening;
using Newtonsoft.Json;

namespace UIZenlalin
{
    public class UI_UIStorys : GComponent
    {
        public UI_UIBack m_n54;
        public UI_xianzhi m_xianzhi;
        public GGraph m_n55;
        public GGraph m_n56;
        public GTextField m_n39;
        public UI_Button m_btnClose;
        public GList m_n53;
        public GGroup m_n57;
        public const string URL = "ui://nttwkbgrleboti";

        UI_storyitem m_UI_storyitem;
        public void Init()
        {
            m_n53.asList.onClickItem.Add(onClickedStoryItem);

            // The list must already hold at least three UI_storyitem children. The as cast yields
            // null for any other type, and the next line would then throw.
            UI_storyitem story01 = m_n53.asList.GetChildAt(0) as UI_storyitem;
            story01.NumberId = 1;
            if (Prefs.IsStory01Played)
            {
                // Story 1 uses page 1 once played, and story 2 uses page 2. Page 0 marks an
                // unplayed story and is what the click handler treats as locked.
                story01.m_c1.selectedIndex = 1;
            }
            else
            {
                story01.m_c1.selectedIndex = 0;
            }

            UI_storyitem story02 = m_n53.asList.GetChildAt(1) as UI_storyitem;
            story02.NumberId = 2;
            if (Prefs.IsStory02Played)
            {
                story02.m_c1.selectedIndex = 2;
            }
            else
            {
                story02.m_c1.selectedIndex = 0;
            }

            UI_storyitem story03 = m_n53.asList.GetChildAt(2) as UI_storyitem;
            // The third item exists in the layout but is hidden, and Init gives it no NumberId.
            story03.visible = false;

        }

        void onClickedStoryItem(EventContext context)
        {
            // Stored so that showStoryDetail, which is public and takes no argument, acts on the
            // clicked item.
            m_UI_storyitem = context.data as UI_storyitem;
            if (Prefs.IsADRemoved || m_UI_storyitem.m_c1.selectedIndex != 0)
            {
                showStoryDetail();
            }
            else if(m_UI_storyitem.m_c1.selectedIndex == 0)
            {
                GameController.inst.showYNMessage("notice", "watchUnLockedStory", () =>
                {
                    adController.instance.request_jili(); 
                }, () =>
                {

                });
            }
            else
            {
                showStoryDetail();
            }
        }

        public void showStoryDetail()
        {
            // Set before the UI is cleared and the scene changes.
            GameController.inst.isFromStoryList = true;
            // Removes and disposes every root child, including this screen, before the scene
            // change.
            foreach (GObject item in GRoot.inst.GetChildren())
            {
                GRoot.inst.RemoveChild(item);
                item.Dispose();
            }
            // The field keeps the item reference, so NumberId 1 or 2 from Init is still readable
            // here.
            GameController.inst.ChangeSceneToStory(m_UI_storyitem.NumberId);
        }

        public static UI_UIStorys CreateInstance()
        {
            return (UI_UIStorys)UIPackage.CreateObject("UIZenlalin", "UIStorys");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n54 = (UI_UIBack)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n55 = (GGraph)GetChildAt(2);
            m_n56 = (GGraph)GetChildAt(3);
            m_n39 = (GTextField)GetChildAt(4);
            m_btnClose = (UI_Button)GetChildAt(5);
            m_n53 = (GList)GetChildAt(6);
            m_n57 = (GGroup)GetChildAt(7);
        }


    }
}
