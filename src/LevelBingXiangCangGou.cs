/*
 * Runs one puzzle level. Awake builds the UI_LevelBingXiangCangGou view and binds it to the
 * LevelController on the same GameObject, and Start wires the scene objects' open, drop and click
 * callbacks into this class. Progress lives in mStoryState and in huotuiInWeiboluTime, a count of
 * clock clicks made after m_huotuichang was dropped on m_weibolu. Opening or closing m_weibolu
 * then picks the story index and achievement index from that count.
 */
using ETModel;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FairyGUI;

public class LevelBingXiangCangGou : MonoBehaviour
{
    public enum StoryState
    {
        init,               // 初始状态
        huotuichangInWeiBoLu,
        gameover,
        gameover2,
        gameover3,
        gamewin,
    }

    /// <summary>
    /// disposeCurrentLevel, handed to LevelController through binglevel, removes this view from
    /// GRoot and disposes it.
    /// </summary>
    UIZenlalin.UI_LevelBingXiangCangGou m_UI_LevelCurrent = null;
    LevelController m_LevelController = null;
    StoryState mStoryState;
    /// <summary>
    /// Cached in initLevel so Start can add the same LevelController handler as a click listener on
    /// several objects.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Starts at 0, is raised only by onClickedClock and is not reset in this class.
    /// </summary>
    int huotuiInWeiboluTime;

    void Awake()
    {
        m_UI_LevelCurrent = UIZenlalin.UI_LevelBingXiangCangGou.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {
        // binglevel gets this level's root, block, UI, scene-change and content parts plus the
        // dispose and scene-change callbacks; it runs in Awake, so the controller is bound before
        // Start uses m_LevelController.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
                                                  m_UI_LevelCurrent.m_block,
                                                  m_UI_LevelCurrent.m_UI,
                                                  m_UI_LevelCurrent.m_sceneChange,
                                                  m_UI_LevelCurrent.m_Content,
                                                  disposeCurrentLevel,
                                                  onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;


        mStoryState = StoryState.init;
        // m_c1 is the controller later passed to playStoryIndex; it starts on its first page.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }
    void Start()
    {
        // m_huotuichang2 stays hidden until m_huotuichang is dropped on m_weibolu.
        m_UI_LevelCurrent.m_Content.m_huotuichang2.visible = false;

        m_UI_LevelCurrent.m_Content.m_bingxiang.stateBangding();
        m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiang = onOpenbingxiang;
        m_UI_LevelCurrent.m_Content.m_bingxiang.onDropOnBingXiang = onDropOnBingXiang;

        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;
        m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOnguizi;

        m_UI_LevelCurrent.m_Content.m_weibolu.stateBangding();
        m_UI_LevelCurrent.m_Content.m_weibolu.onOpen = onOpenWeiBoLu;
        m_UI_LevelCurrent.m_Content.m_weibolu.onDropOn = onDropOnweibolu;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_huotuichang.stateBangding();
        m_UI_LevelCurrent.m_Content.m_clock.stateBangding();
        // Added with += where the other callbacks are assigned, so any handler already on
        // onClicked is kept.
        m_UI_LevelCurrent.m_Content.m_clock.onClicked += onClickedClock;

        // These three share the pick-up handler; onDropOnweibolu later clears it from
        // m_huotuichang2.
        m_UI_LevelCurrent.m_Content.m_huotuichang.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_huotuichang2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_chabei.onClick.Add(m_OnClickedCanPickedUp);


        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onClickedClock(int obj)
    {
        Debug.Log("onClickedClock: " + obj);

        if (mStoryState != StoryState.huotuichangInWeiBoLu)
        {
            soundController.instance.PlayingSound("clockDi");
            return;
        }

        // A click counts only while m_chatou is On and m_weibolu is closed. Example: the first
        // three counted clicks raise the count to 1, 2, 3 and play clockDi; the fourth makes it 4
        // and plays weiboluOK, as does each later one.
        if (m_UI_LevelCurrent.m_Content.m_chatou.mChaTouState == UIZenlalin.UI_chatou.ChaTouState.On &&
            m_UI_LevelCurrent.m_Content.m_weibolu.mWeiBoLuState == UIZenlalin.UI_weibolu.WeiBoLuState.close)
        {

            huotuiInWeiboluTime++;
            if (huotuiInWeiboluTime >= 4)
            {
                soundController.instance.PlayingSound("weiboluOK");
            }
            else
            {
                soundController.instance.PlayingSound("clockDi");
            }
        }
    }

    private void onDropOnweibolu(string obj1, string obj2)
    {
        Debug.Log("onDropOnweibolu: " + obj1 + " Droped On : " + obj2);

        if (obj1 == "huotuichang")
        {
            // The state is set before the simulated click below, so any handler that click
            // triggers already sees huotuichangInWeiBoLu.
            mStoryState = StoryState.huotuichangInWeiBoLu;

            if (m_UI_LevelCurrent.m_Content.m_weibolu.mWeiBoLuState == UIZenlalin.UI_weibolu.WeiBoLuState.close)
            {
                m_UI_LevelCurrent.m_Content.m_weibolu.onClick.Call();
            }
            m_UI_LevelCurrent.m_Content.m_huotuichang2.visible = true;
            // Clearing removes the pick-up handler added in Start, so m_huotuichang2 can no longer
            // be picked up by clicking.
            m_UI_LevelCurrent.m_Content.m_huotuichang2.onClick.Clear();
            m_LevelController.playStoryIndex();
        }

    }

    private void onOpenWeiBoLu(bool bFlag)
    {
        // Visibility follows bFlag only after the drop on m_weibolu, and the isDisposed check
        // keeps a disposed object untouched.
        if (m_UI_LevelCurrent.m_Content.m_huotuichang2.isDisposed == false &&
            mStoryState == StoryState.huotuichangInWeiBoLu)
        {
            m_UI_LevelCurrent.m_Content.m_huotuichang2.visible = bFlag;
        }

        // These checks run whatever bFlag is. A count of 3 picks story 1 with achievement index 1;
        // 4 or more picks story 2 with -1; 0 to 2 picks no story.
        if (huotuiInWeiboluTime == 3)
        {
            // 动画已经完成，直接跳转
            m_UI_LevelCurrent.m_Content.m_huotuichang2.m_c1.selectedIndex = 2;
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if (huotuiInWeiboluTime >= 4)
        {
            soundController.instance.PlayingSound("catsmoke");
            // 动画已经完成，直接跳转
            m_UI_LevelCurrent.m_Content.m_huotuichang2.m_c1.selectedIndex = 3;
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    private void onDropOnBingXiang(string obj1, string obj2)
    {
        Debug.Log("onDropOnBingXiang: " + obj1 + " Droped On : " + obj2);
    }

    private void onOpenbingxiang(bool bFlag)
    {
        // Keeps m_huotuichang's visibility in step with bFlag from m_bingxiang while it is not
        // disposed.
        if (m_UI_LevelCurrent.m_Content.m_huotuichang.isDisposed == false)
        {
            m_UI_LevelCurrent.m_Content.m_huotuichang.visible = bFlag;
        }
    }

    private void onDropOnDogIdle(string obj1, string obj2)
    {
        Debug.Log("onDropOnDogIdle: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "huotuichang2")
        {
        }
    }

    private void isTrunOnChatou(bool obj)
    {

    }

    private void onDropOnguizi(string arg1, string arg2)
    {
    }

    private void onOpenguizi(bool bFlag)
    {
    }

    void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                break;
            case LevelController.SceneChangeType.LeftToMiddle:
                break;
            case LevelController.SceneChangeType.MiddleToRight:
                break;
            case LevelController.SceneChangeType.RightToMiddle:
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }


}
