/*
 * Runs the ZhenXianBao level as a Unity component. Awake builds and sizes the UI_LevelZhenXianBao
 * view and binds it to the LevelController on the same GameObject. Start hides zhenxianbao and
 * brokenhole and wires the drop, switch and transition handlers. The winning chain is: drop saoba
 * on yaokongqi so it becomes pickable; drop it on dianshiji while chatou is on so zhenxianbao
 * appears; then drop zhenxianbao on brokenhole once a return to the middle has shown it. Two flags
 * are armed by leaving the middle and checked on coming back, ending the level with story 3 or 4
 * unless a drop clears them in between.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using UIZenlalin;

public class LevelZhenXianBao : MonoBehaviour {

    public enum StoryState
    {
        init,
        mamasitdown,
        yaokongqi,
        gameover,
        gameover2,
        gamewin
    }

    UIZenlalin.UI_LevelZhenXianBao m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private LevelZhenXianBao.StoryState mStoryState;
    private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

    /// <summary>
    /// Armed on every MiddleToLeft move and checked on the next LeftToMiddle; cleared by dropping
    /// chabei on mom or saoba on yaokongqi.
    /// </summary>
    private bool mamaWillFoundDerty = false;
    /// <summary>
    /// Armed on MiddleToRight unless jiejie is already in the naicha state, checked on
    /// RightToMiddle, and cleared by dropping naicha on jiejie.
    /// </summary>
    private bool jiejieWillFoundDerty = false;

    private void Awake()
    {
        m_UI_LevelCurrent = UIZenlalin.UI_LevelZhenXianBao.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);//挑战最小分辨率适配
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        initLevel();
    }
    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }
    private void initLevel()
    {
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = LevelZhenXianBao.StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }
    void Start () {
        // Both objects start hidden: zhenxianbao is shown only by the dianshiji branch, and
        // brokenhole by the first return to the middle from either side.
        m_UI_LevelCurrent.m_Content.m_zhenxianbao.visible = false;
        m_UI_LevelCurrent.m_Content.m_brokenhole.visible = false;

        m_UI_LevelCurrent.m_Content.m_brokenhole.stateBangding();
        m_UI_LevelCurrent.m_Content.m_brokenhole.onDropOn = onDropOnBrokenHole;

        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;
        m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOnguizi;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dianshiji.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dianshiji.onDropOn = onDropOnDianShiJi;

        m_UI_LevelCurrent.m_Content.m_mom.stateBangding();
        m_UI_LevelCurrent.m_Content.m_mom.onDropOn = onDropOnMom;

        m_UI_LevelCurrent.m_Content.m_jiejie.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie.onDropOn = onDropOnJieJie;

        m_UI_LevelCurrent.m_Content.m_yaokongqi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yaokongqi.onDropOn = onDropOnYaoKongQi;

        m_UI_LevelCurrent.m_Content.m_chabei.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_naicha.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_saoba.onClick.Add(m_LevelController.onClickedCanPickedUp);

        // FairyGUI calls the hooked method when a transition reaches its label, so t3 and t4 end
        // the level as a loss and t5 as a win.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    private void onDropOnBrokenHole(string obj1, string obj2)
    {
        Debug.Log("onDropOnBrokenHole: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "zhenxianbao")
        {
            m_LevelController.lockLevel();
            this.mStoryState = LevelZhenXianBao.StoryState.gamewin;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, true);
            GameController.inst.currentAchievementIndex = 1;
        }
    }

    private void onDropOnJieJie(string obj1, string obj2)
    {
        Debug.Log("m_jiejie: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "naicha")
        {
            this.jiejieWillFoundDerty = false;
            // Putting jiejie into the naicha state also stops later MiddleToRight moves from
            // arming jiejieWillFoundDerty.
            m_UI_LevelCurrent.m_Content.m_jiejie.mJieJieState = UI_jiejie.JieJieState.naicha;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_jiejie.m_c1, false);
        }
    }

    private void onDropOnMom(string obj1, string obj2)
    {
        Debug.Log("m_mom: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "chabei")
        {
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, false);
            this.mamaWillFoundDerty = false;
        }
    }

    private void onDropOnDianShiJi(string obj1, string obj2)
    {
        Debug.Log("m_dianshiji: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "yaokongqi")
        {
            // With chatou Off the yaokongqi drop is ignored, so dianshiji and zhenxianbao only
            // change when chatou was switched on first.
            if (m_UI_LevelCurrent.m_Content.m_chatou.mChaTouState == UI_chatou.ChaTouState.Off)
            {
                return;
            }
            m_UI_LevelCurrent.m_Content.m_dianshiji.trunOn();
            m_UI_LevelCurrent.m_Content.m_zhenxianbao.visible = true;
            // zhenxianbao becomes pickable here; isTrunOnChatou removes this same cached delegate
            // if chatou is switched off again.
            m_UI_LevelCurrent.m_Content.m_zhenxianbao.onClick.Add(m_OnClickedCanPickedUp);
        }
    }

    private void onDropOnYaoKongQi(string obj1, string obj2)
    {
        Debug.Log("m_yaokongqi: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "saoba")
        {
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, false);
            this.mamaWillFoundDerty = false;
            // yaokongqi only becomes pickable after this drop, so this is the first step of the
            // dianshiji branch.
            m_UI_LevelCurrent.m_Content.m_yaokongqi.onClick.Add(m_OnClickedCanPickedUp);
        }
    }

    private void isTrunOnChatou(bool obj)
    {
        if (obj == false )
        {
            if (m_UI_LevelCurrent.m_Content.m_dianshiji.isTrunOnState == true)
            {
                m_UI_LevelCurrent.m_Content.m_dianshiji.trunOff();
                // The isDisposed check skips zhenxianbao once it has been disposed, so switching
                // chatou off then only turns dianshiji off.
                if (m_UI_LevelCurrent.m_Content.m_zhenxianbao.isDisposed == false)
                {
                    m_UI_LevelCurrent.m_Content.m_zhenxianbao.onClick.Remove(m_OnClickedCanPickedUp);
                    m_UI_LevelCurrent.m_Content.m_zhenxianbao.visible = false;
                }
                
            }
        }
    }

    private void onDropOnguizi(string arg1, string arg2)
    {
        Debug.Log(arg1 + " " + arg2);

    }

    private void onOpenguizi(bool obj)
    {
    }

    void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType )
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                // Armed again on every move left, so a clearing drop made before this move is
                // overwritten; only a chabei or saoba drop made after it and before LeftToMiddle
                // avoids the loss below.
                this.mamaWillFoundDerty = true;
                break;
            case LevelController.SceneChangeType.LeftToMiddle:
                m_UI_LevelCurrent.m_Content.m_brokenhole.visible = true;
                // Trace: MiddleToLeft arms the flag and no clearing drop follows, so LeftToMiddle
                // shows brokenhole, locks the level, plays story 3 and sets achievement -1.
                if (this.mamaWillFoundDerty == true)
                {
                    m_LevelController.lockLevel();
                    this.mStoryState = LevelZhenXianBao.StoryState.gameover;
                    m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
                    GameController.inst.currentAchievementIndex = -1;
                }
                break;
            case LevelController.SceneChangeType.MiddleToRight:
                // jiejie's state is checked here rather than the flag, so once naicha has been
                // given, moving right never arms the flag again.
                if (this.m_UI_LevelCurrent.m_Content.m_jiejie.mJieJieState != UI_jiejie.JieJieState.naicha)
                {
                    this.jiejieWillFoundDerty = true;
                }
                break;
            case LevelController.SceneChangeType.RightToMiddle:
                m_UI_LevelCurrent.m_Content.m_brokenhole.visible = true;
                if (this.jiejieWillFoundDerty == true)
                {
                    m_LevelController.lockLevel();
                    this.mStoryState = LevelZhenXianBao.StoryState.gameover2;
                    m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
                    GameController.inst.currentAchievementIndex = -2;
                }
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update () {
	}
}
