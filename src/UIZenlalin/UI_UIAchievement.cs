/*
 * Shows achievement entries in two lists, built from records deserialized from
 * GameController.inst.AchievementsJson when the component is created. Init puts Type "0" records
 * in the left list and the rest in the right list, marks each entry locked or unlocked from
 * DataController, and writes the unlocked/total counts. A click stores the entry, and
 * showAchievementDetail opens a full-screen panel for that stored entry, clears its new flag and
 * refreshes the red-dot badges that updateAllNewNumber derives from Prefs.AchievementsIsNew. Init
 * is meant to run once, because each call appends every record and adds another click handler.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Linq;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using DG.Tweening;
using Newtonsoft.Json;
using TileMapSystem;
using ETModel;

namespace UIZenlalin
{
    public class UI_UIAchievement : GComponent
    {
        public Controller m_c1;
        public UI_UIBack m_n87;
        public UI_xianzhi m_xianzhi;
        public GGraph m_n112;
        public GGraph m_n113;
        public GList m_n100;
        public GTextField m_n101;
        public GImage m_n102;
        public UI_Button m_n103;
        public UI_RedPointTip m_comRedPointTipRight;
        public GImage m_n106;
        public GTextField m_n115;
        public GImage m_n109;
        public GGroup m_n110;
        public GList m_n68;
        public GTextField m_n83;
        public GImage m_n98;
        public UI_Button m_n72;
        public UI_RedPointTip m_comRedPointTipLeft;
        public GImage m_n97;
        public GTextField m_n114;
        public GImage m_n99;
        public GMovieClip m_loading1;
        public GTextField m_loading2;
        public GGroup m_n73;
        public GGroup m_n76;
        public UI_Button m_btnReturn;
        public const string URL = "ui://nttwkbgrl8v3s9";

        /// <summary>
        /// Runs when the component is constructed, so GameController.inst and its AchievementsJson
        /// must already be set before CreateInstance is called.
        /// </summary>
        List<Achievements> AchievementsList = JsonConvert.DeserializeObject<List<Achievements>>(GameController.inst.AchievementsJson);
        /// <summary>
        /// Records whose Type is not "0". Init fills it for the right list.
        /// </summary>
        List<Achievements> AchievementsListOfClear = new List<Achievements>();
        /// <summary>
        /// Records whose Type is exactly "0". Init fills it for the left list.
        /// </summary>
        List<Achievements> AchievementsListOfLose = new List<Achievements>();
        /// <summary>
        /// The entry clicked last in either list. showAchievementDetail reads it, so a click must
        /// have set it first.
        /// </summary>
        UI_achieveitem m_UI_achieveitem;
        /// <summary>
        /// Builds both lists in a single pass each, then sets the counters and badges. The lists
        /// start empty, so calling Init again would duplicate every entry.
        /// </summary>
        public void Init()
        {
            //成就列表分为两栏
            for (int i = 0; i < AchievementsList.Count; i++)
            {
                // Type is compared as a string. Any other value, including null, sends the record
                // to the right list.
                if (AchievementsList[i].Type == "0")
                {
                    AchievementsListOfLose.Add(AchievementsList[i]);
                }
                else
                {
                    AchievementsListOfClear.Add(AchievementsList[i]);
                }
            }

            //左侧列表
            int countHave = 0;
            for (int i = 0; i < AchievementsListOfLose.Count; i++)
            {
                // This loop-local item hides the field of the same name. Only the click handlers
                // set the field.
                UI_achieveitem m_UI_achieveitem = UI_achieveitem.CreateInstance();
                m_UI_achieveitem.m_achieveitem.url = AchievementsListOfLose[i].TipURL;
                // Numbering is 1-based and restarts in each list. For example, the third Type "0"
                // record shows 3 even if it is the fifth record overall.
                m_UI_achieveitem.NumberId = i + 1;
                m_UI_achieveitem.mAchievements = AchievementsListOfLose[i];
                bool state = DataController.inst.getAchievementsState(AchievementsListOfLose[i].Index);
                // A locked entry shows the question-mark image, hides the new marker and is
                // grayed.
                if (!state)
                {
                    m_UI_achieveitem.m_wenhao.visible = true;
                    m_UI_achieveitem.m_n54.visible = false;
                    m_UI_achieveitem.m_achieveitem.grayed = true;
                }
                else
                {
                    m_UI_achieveitem.m_wenhao.visible = false;
                    // In the left list, an unlocked entry shows its new marker only when its
                    // stored flag is -1. updateAllNewNumber counts that same value for the left
                    // badge.
                    m_UI_achieveitem.m_n54.visible = DataController.inst.getAchievementsIsNew(m_UI_achieveitem.mAchievements.Index) == -1 ? true : false;
                    m_UI_achieveitem.m_achieveitem.grayed = false;
                    // Counts unlocked entries for the summary text. For example, 4 unlocked of 10
                    // gives "4/10".
                    countHave++;
                }
                m_UI_achieveitem.m_n56.text = (i + 1).ToString();

                m_n68.AddChild(m_UI_achieveitem);
            }
            // A click on any list child reaches itemLoseClicked, with the clicked item in
            // context.data.
            m_n68.onClickItem.Add(itemLoseClicked);

            //右侧列表
            int countHave2 = 0;
            for (int i = 0; i < AchievementsListOfClear.Count; i++)
            {
                UI_achieveitem m_UI_achieveitem = UI_achieveitem.CreateInstance();
                m_UI_achieveitem.m_achieveitem.url = AchievementsListOfClear[i].TipURL;
                m_UI_achieveitem.NumberId = i + 1;
                m_UI_achieveitem.mAchievements = AchievementsListOfClear[i];
                bool state = DataController.inst.getAchievementsState(AchievementsListOfClear[i].Index);
                if (!state)
                {
                    m_UI_achieveitem.m_wenhao.visible = true;
                    m_UI_achieveitem.m_n54.visible = false;
                    m_UI_achieveitem.m_achieveitem.grayed = true;
                }
                else
                {
                    m_UI_achieveitem.m_wenhao.visible = false;
                    // In the right list, the marker shows for flag 1, which matches the right
                    // badge count.
                    m_UI_achieveitem.m_n54.visible = DataController.inst.getAchievementsIsNew(m_UI_achieveitem.mAchievements.Index) == 1 ? true : false;
                    m_UI_achieveitem.m_achieveitem.grayed = false;
                    countHave2++;
                }
                m_UI_achieveitem.m_n56.text = (i+1).ToString();
                m_n100.AddChild(m_UI_achieveitem);
            }
            m_n100.onClickItem.Add(itemClearClicked);

            // The loading clip and its text are hidden once both lists are filled.
            m_loading1.visible = false;
            m_loading2.visible = false;

            // The right list's count goes to m_n101 and the left list's count to m_n83.
            m_n101.text = countHave2 + "/" + AchievementsListOfClear.Count;
            m_n83.text = countHave + "/" + AchievementsListOfLose.Count;

            // Sets the badges from the saved flags, independent of which entries the lists hold.
            updateAllNewNumber();
        }

        /// <summary>
        /// Handles clicks in the right list. Unlocked entries, or any entry once ads are removed,
        /// open the detail at once. Otherwise a yes/no prompt appears: its yes branch calls
        /// adController.instance.request_jili, and its no branch does nothing.
        /// </summary>
        void itemClearClicked(EventContext context)
        {
            UI_achieveitem item = context.data as UI_achieveitem;
            Log.Info(item.m_achieveitem.url);
            // The item is stored before branching so that showAchievementDetail, which is public
            // and takes no argument, still finds it when called later from outside this handler.
            m_UI_achieveitem = item;
            bool state = DataController.inst.getAchievementsState(item.mAchievements.Index);
            if (state || Prefs.IsADRemoved)
            {
                showAchievementDetail();
            }
            else
            {
                GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
                {
                        adController.instance.request_jili();
                },() =>
                {

                });              
            }
        }

        /// <summary>
        /// Follows the same steps as itemClearClicked, for entries in the left list.
        /// </summary>
        void itemLoseClicked(EventContext context)
        {
            UI_achieveitem item = context.data as UI_achieveitem;
            Log.Info(item.m_achieveitem.url);
            m_UI_achieveitem = item;
            bool state = DataController.inst.getAchievementsState(item.mAchievements.Index);
            if (state || Prefs.IsADRemoved)
            {
                showAchievementDetail();
            }
            else
            {
                GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
                {
                        adController.instance.request_jili();
                }, () =>
                {

                });
            }
        }

        /// <summary>
        /// Opens a root-sized detail panel for m_UI_achieveitem and fills its title, image and
        /// text. Each call creates a new panel, which is disposed when its close button is clicked.
        /// </summary>
        public void showAchievementDetail()
        {
            UI_achieveitem item = m_UI_achieveitem;
            // Hides the list entry's marker immediately, whether or not the entry is unlocked.
            item.m_n54.visible = false;       
            UI_UIAchievementDetail m_UI_UIAchievementDetail = UI_UIAchievementDetail.CreateInstance();
            m_UI_UIAchievementDetail.SetSize(GRoot.inst.width, GRoot.inst.height);
            // The width was just set to the root width, so this offset works out to 0.
            m_UI_UIAchievementDetail.x = (GRoot.inst.width - m_UI_UIAchievementDetail.width) / 2;
            GRoot.inst.AddChild(m_UI_UIAchievementDetail.asCom);
            m_UI_UIAchievementDetail.m_lblTitle.text = DataController.inst.getLevelName(item.mAchievements.Index);
            m_UI_UIAchievementDetail.m_achieveitem.url = item.mAchievements.TipURL;
            m_UI_UIAchievementDetail.m_txtWinContent.text = item.mAchievements.Content;

            // The flag is read before it is reset below, so the panel still shows the marker on
            // this viewing. Any nonzero flag, -1 or 1, shows it.
            m_UI_UIAchievementDetail.m_n44.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == 0 ? false : true;
            // Only unlocked entries have their flag reset to 0. A locked entry viewed after ads
            // are removed keeps its flag and its badge count.
            if (DataController.inst.getAchievementsState(item.mAchievements.Index)) 
            {
                DataController.inst.setAchievementsIsNew(item.mAchievements.Index, 0);
                updateAllNewNumber();
            }

            m_UI_UIAchievementDetail.m_btnClose.onClick.Add(() => 
            {
                m_UI_UIAchievementDetail.Dispose();
            });
        }

        /// <summary>
        /// Counts every saved flag, not only those of listed entries: -1 adds to the left badge, 1
        /// adds to the right badge, and other values add nothing. For example, flags -1, 1 and 0
        /// give left 1 and right 1.
        /// </summary>
        void updateAllNewNumber()
        {
            // Prefs.AchievementsIsNew must hold a JSON object mapping string keys to int flags.
            Dictionary<string, int> newDict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);
            int intLeft = 0;
            int intRight = 0;
            foreach (var kvp in newDict)
            {
                if(kvp.Value == -1)
                {
                    intLeft++;
                }
                else if (kvp.Value == 1)
                {
                    intRight++;
                }
            }
            // A count of zero hides the badge instead of showing "0".
            if (intLeft > 0)
            {
                m_comRedPointTipLeft.visible = true;
                m_comRedPointTipLeft.m_lblNum.text = intLeft.ToString();
            }
            else
            {
                m_comRedPointTipLeft.visible = false;
            }
            if (intRight > 0)
            {
                m_comRedPointTipRight.visible = true;
                m_comRedPointTipRight.m_lblNum.text = intRight.ToString();
            }
            else
            {
                m_comRedPointTipRight.visible = false;
            }
        }

        public static UI_UIAchievement CreateInstance()
        {
            return (UI_UIAchievement)UIPackage.CreateObject("UIZenlalin", "UIAchievement");
        }

        /// <summary>
        /// Indexes follow the package layout. The right list, its counter and its badge sit before
        /// the left-side children, which start at index 13.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n87 = (UI_UIBack)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n112 = (GGraph)GetChildAt(2);
            m_n113 = (GGraph)GetChildAt(3);
            m_n100 = (GList)GetChildAt(4);
            m_n101 = (GTextField)GetChildAt(5);
            m_n102 = (GImage)GetChildAt(6);
            m_n103 = (UI_Button)GetChildAt(7);
            m_comRedPointTipRight = (UI_RedPointTip)GetChildAt(8);
            m_n106 = (GImage)GetChildAt(9);
            m_n115 = (GTextField)GetChildAt(10);
            m_n109 = (GImage)GetChildAt(11);
            m_n110 = (GGroup)GetChildAt(12);
            m_n68 = (GList)GetChildAt(13);
            m_n83 = (GTextField)GetChildAt(14);
            m_n98 = (GImage)GetChildAt(15);
            m_n72 = (UI_Button)GetChildAt(16);
            m_comRedPointTipLeft = (UI_RedPointTip)GetChildAt(17);
            m_n97 = (GImage)GetChildAt(18);
            m_n114 = (GTextField)GetChildAt(19);
            m_n99 = (GImage)GetChildAt(20);
            m_loading1 = (GMovieClip)GetChildAt(21);
            m_loading2 = (GTextField)GetChildAt(22);
            m_n73 = (GGroup)GetChildAt(23);
            m_n76 = (GGroup)GetChildAt(24);
            m_btnReturn = (UI_Button)GetChildAt(25);
        }
    }
}
