/*
 * Drives the main menu: it builds the main view, fills two level lists from saved level states,
 * and opens the shop, settings, story, about and achievement panels as overlays on GRoot. Level
 * buttons use a two-tap pattern through their c1 controller. The first tap on an open level resets
 * any other selection and marks it with page 1, and the second tap leaves the menu. The level,
 * story and help paths each remove and dispose the main view right after asking GameController to
 * change scene. Awake registers the package and binders that every CreateInstance in Start depends
 * on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FairyGUI;
using Newtonsoft.Json;
using UIZenlalin;
using UnityEngine;
using ETModel;

public class MainSceneController : MonoBehaviour {

    private UI_UIMain m_UI_UIMain;
    private UI_UIAchievement m_UI_UIAchievement;
    private UI_UIShop m_UI_UIShop;
    private UI_UISeting m_UI_UISeting;
    private UI_UIStorys m_UI_UIStorys;
    private UI_UIAbout m_UI_UIAbout;
    /// <summary>
    /// Set in initLevelItems to the remove-ads purchase request. Both shop buttons invoke it, and
    /// Start assigns it before the shop can be opened.
    /// </summary>
    public System.Action IAPBuyItem;
    void Awake()
    {
        // Runs in Awake so the package and the bound component classes exist before Start calls
        // UI_UIMain.CreateInstance and casts list items to UI_btnLevelInGList.
        FairyGUI.UIPackage.AddPackage("UIZenlalin");
        UIZenlalinBinder.BindAll();
    }

    private void initLevelItems()
    {
        // Numbers follow child order: child i of the first list is level i + 1, and its c1 page
        // comes from DataController.getLevelState for that level.
        for (int i = 0; i< (m_UI_UIMain.m_glistLevels.numChildren); i++)
        {
            UI_btnLevelInGList item = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;
            item.m_txtLevelNum.text = (i + 1).ToString();
            item.m_txtLevelNum2.text = (i + 1).ToString();
            item.m_c1.selectedIndex = DataController.inst.getLevelState(i+1);
        }
        m_UI_UIMain.m_glistLevels.onClickItem.Add(itemLevelClicked);


        // The second list starts at level 21, so child 0 shows 21 and child 4 shows 25. Both lists
        // share itemLevelClicked.
        for (int i = 0; i < (m_UI_UIMain.m_glistLevels2.numChildren); i++)
        {
            UI_btnLevelInGList item = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            item.m_txtLevelNum.text = (i + 21).ToString();
            item.m_txtLevelNum2.text = (i + 21).ToString();
            item.m_c1.selectedIndex = DataController.inst.getLevelState(i + 21);
        }
        m_UI_UIMain.m_glistLevels2.onClickItem.Add(itemLevelClicked);


        IAPBuyItem = iapController.instance.request_iapRemoveADS;

    }



    /// <summary>
    /// Clears the selection: any button on c1 page 1 in either list goes back to
    /// DataController.LevelOpen. Buttons on other pages are left as they are.
    /// </summary>
    private void itemStateUpdate()
    {
        for (int i = 0; i < (m_UI_UIMain.m_glistLevels.numChildren); i++)
        {
            UI_btnLevelInGList item = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;
            if(item.m_c1.selectedIndex == 1)
            {
                item.m_c1.selectedIndex = DataController.LevelOpen;
            }
        }

        for (int i = 0; i < (m_UI_UIMain.m_glistLevels2.numChildren); i++)
        {
            UI_btnLevelInGList item = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            if (item.m_c1.selectedIndex == 1)
            {
                item.m_c1.selectedIndex = DataController.LevelOpen;
            }
        }
    }


    private void itemLevelClicked(EventContext context)
    {

        // The level number is read back from the label text set in initLevelItems, so the checks
        // below compare strings such as "1" and "21".
        UI_btnLevelInGList item = context.data as UI_btnLevelInGList;
        Log.Info(item.m_txtLevelNum.text);

        // Locked levels ignore taps.
        if (item.m_c1.selectedIndex == DataController.LevelLocked)
        {
            return;
        }
        // Page 1 means an earlier tap already selected this button, so this tap starts the level.
        if (item.m_c1.selectedIndex == 1)
        {
            
            // 如果是第一关，那么判断剧情播没播，要不播了直接过剧情
            if (item.m_txtLevelNum.text == "1" && !Prefs.IsStory01Played)
            {
                // Cleared so that, when the story scene ends, manhuaController.callback_skip
                // follows willGoToLevel instead of returning to the main menu.
                GameController.inst.isFromStoryList = false;
                GameController.inst.ChangeSceneToStory(1);
                GRoot.inst.RemoveChild(m_UI_UIMain);
                m_UI_UIMain.Dispose();
            }
            else
            {
                // Level 21 opens no scene. It only shows the Chapter2IsComingSoon message and
                // leaves the menu in place.
                if (item.m_txtLevelNum.text == "21")
                {
                    GameController.inst.showMessage("notice", "Chapter2IsComingSoon");
                    return;
                }


                GameController.inst.ChangeSceneToLevel(item.m_txtLevelNum.text);
                GRoot.inst.RemoveChild(m_UI_UIMain);
                m_UI_UIMain.Dispose();
            }

        }
        //第一次点击初始化
        else if (item.m_c1.selectedIndex == DataController.LevelOpen)
        {
            // Resets every other selection first, so only one button is on page 1 at a time.
            itemStateUpdate();

            itemNoticeUpdate();

            item.m_c1.selectedIndex = 1;
        }
    }

    private void itemNoticeUpdate()
    {
    }


    void Start()
    {
        m_UI_UIMain = UI_UIMain.CreateInstance();
        m_UI_UIMain.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIMain.x = (GRoot.inst.width - m_UI_UIMain.width) / 2;
        GRoot.inst.AddChild(m_UI_UIMain.asCom);
        soundController.instance.PlayBGM();

        // 初始化按钮
        m_UI_UIMain.m_btnShop.onClick.Add(OnBtnShopCallback);
        m_UI_UIMain.m_btnSetting.onClick.Add(OnBtnSettingCallback);
        m_UI_UIMain.m_btnStory.onClick.Add(OnBtnStoryCallback);
        m_UI_UIMain.m_btnAbout.onClick.Add(OnBtnAboutCallback);
        m_UI_UIMain.m_btnHowToPlay.onClick.Add(OnBtnHowToPlayCallback);

        m_UI_UIMain.m_btnAchieve.onClick.Add(OnBtnStartCallback);
        m_UI_UIMain.m_btnAchieve.onClick.Add(OnBtnAchieveCallback);


        m_UI_UIMain.m_btnStartChapter1.onClick.Add(OnClickedChapter);
        m_UI_UIMain.m_btnStartChapter2.onClick.Add(OnClickedChapter2);


        initLevelItems();
        // Runs after initLevelItems so that any button whose saved state came back as 1 starts at
        // LevelOpen rather than ready to enter on a single tap.
        itemStateUpdate();
        // 平台判定
        if (Application.platform == RuntimePlatform.Android)
        {
            // On Android the shop is hidden and About moves to the shop's x position while keeping
            // its own y. m_n89 takes m_n88's x in the same way and m_n88 is hidden.
            m_UI_UIMain.m_btnAbout.position = new Vector2(m_UI_UIMain.m_btnShop.position.x, m_UI_UIMain.m_btnAbout.position.y);
            m_UI_UIMain.m_btnShop.visible = false;

            m_UI_UIMain.m_n89.position = new Vector2(m_UI_UIMain.m_n88.position.x, m_UI_UIMain.m_n89.position.y);
            m_UI_UIMain.m_n88.visible = false;

        }
        updateRedPoint();
        adController.instance.request_banner();

    }

    private void OnBtnHowToPlayCallback(EventContext context)
    {
        GameController.inst.ChangeSceneToHelp();
        GRoot.inst.RemoveChild(m_UI_UIMain);
        m_UI_UIMain.Dispose();
    }

    private void OnBtnAboutCallback(EventContext context)
    {
        // Each About tap builds a new panel. Its No button removes and disposes the panel held in
        // m_UI_UIAbout.
        m_UI_UIAbout = UI_UIAbout.CreateInstance();
        m_UI_UIAbout.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIAbout.x = (GRoot.inst.width - m_UI_UIAbout.width) / 2;
        GRoot.inst.AddChild(m_UI_UIAbout.asCom);
        m_UI_UIAbout.m_btnNo.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIAbout.asCom);
            m_UI_UIAbout.Dispose();
        });
    }

    private void updateRedPoint()
    {
        // Prefs.AchievementsIsNew holds a JSON object mapping achievement keys to flags: 1 counts
        // as a new success, -1 as a new failure, and any other value is ignored.
        var achieveIsNewDic = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);
        int newPassNum = 0, newFailNum = 0;
        foreach (var kv in achieveIsNewDic)
        {
            if (kv.Value == 1) // 新成功
            {
                newPassNum++;
            }
            else if (kv.Value == -1) // 新失败
            {
                newFailNum++;
            }
        }

        // Example: {"a":1,"b":0} gives one new pass, so the red dot shows. Its number label stays
        // hidden, so the dot only signals that something is new.
        if (newPassNum > 0 || newFailNum > 0)
        {
            m_UI_UIMain.m_RedPointTip.visible = true;
            m_UI_UIMain.m_RedPointTip.m_lblNum.visible = false;
        }
        else
        {
            m_UI_UIMain.m_RedPointTip.visible = false;
        }
    }

    private void OnBtnStoryCallback(EventContext context)
    {
        m_UI_UIStorys = UI_UIStorys.CreateInstance();
        m_UI_UIStorys.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIStorys.x = (GRoot.inst.width - m_UI_UIStorys.width) / 2;
        GRoot.inst.AddChild(m_UI_UIStorys.asCom);
        m_UI_UIStorys.name = "UI_UIStorys";
        m_UI_UIStorys.Init();
        m_UI_UIStorys.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIStorys.asCom);
            m_UI_UIStorys.Dispose();
        });
    }

    private void OnBtnSettingCallback(EventContext context)
    {
        m_UI_UISeting = UI_UISeting.CreateInstance();
        m_UI_UISeting.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UISeting.x = (GRoot.inst.width - m_UI_UISeting.width) / 2;
        GRoot.inst.AddChild(m_UI_UISeting.asCom);
        m_UI_UISeting.Init();
        m_UI_UISeting.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UISeting.asCom);
            m_UI_UISeting.Dispose();
        });
    }

    private void OnBtnShopCallback(EventContext context)
    {
        m_UI_UIShop = UI_UIShop.CreateInstance();
        m_UI_UIShop.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIShop.x = (GRoot.inst.width - m_UI_UIShop.width) / 2;
        GRoot.inst.AddChild(m_UI_UIShop.asCom);
        m_UI_UIShop.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIShop.asCom);
            m_UI_UIShop.Dispose();
        });
        m_UI_UIShop.m_btnReUseRemoveAD.onClick.Add(() =>
        {
            // The re-use and buy buttons both issue the same purchase request through IAPBuyItem.
            IAPBuyItem.Invoke();
        });
        m_UI_UIShop.m_btnBuyItemRemoveAD.onClick.Add(() =>
        {
            IAPBuyItem.Invoke();
        });
    }

    private void OnClickedChapter2(EventContext context)
    {
        // The two chapter buttons switch which level list is visible, so only one list shows at a
        // time.
        m_UI_UIMain.m_glistLevels.visible = false;
        m_UI_UIMain.m_glistLevels2.visible = true;
    }

    private void OnClickedChapter(EventContext context)
    {
        m_UI_UIMain.m_glistLevels.visible = true;
        m_UI_UIMain.m_glistLevels2.visible = false;
    }

    private void OnClickedLevelsItem(EventContext context)
    {
        Debug.Log(context);
    }

    private void OnBtnAchieveCallback(EventContext context)
    {
        m_UI_UIAchievement = UI_UIAchievement.CreateInstance();
        m_UI_UIAchievement.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIAchievement.x = (GRoot.inst.width - m_UI_UIAchievement.width) / 2;
        GRoot.inst.AddChild(m_UI_UIAchievement.asCom);
        m_UI_UIAchievement.name = "UI_UIAchievement";
        m_UI_UIAchievement.m_btnReturn.onClick.Add(OnBtnReturnCallback);

        // Init runs from a coroutine after a 0.016 s wait, so the panel is on GRoot briefly before
        // it is filled.
        StartCoroutine(startLoad());
    }

    public IEnumerator startLoad()
    {
        yield return new WaitForSeconds(0.016f);
        m_UI_UIAchievement.Init();

    }

    private void OnBtnReturnCallback(EventContext context)
    {
        // Recomputes the red dot from Prefs before the achievement panel is removed and disposed.
        updateRedPoint();
        GRoot.inst.RemoveChild(m_UI_UIAchievement);
        m_UI_UIAchievement.Dispose();
    }

    private void OnBtnStartCallback(EventContext context)
    {
    }

    // Update is called once per frame
    void Update()
    {
    }


}
