/*
 * Runs a puzzle level. Awake creates the UI_LevelCanJiaoJi view and binds it to the sibling
 * LevelController, and Start hides m_xiangji and m_erji and wires object callbacks. m_erji comes
 * from clicking m_bear, m_xiangji shows while m_guizi is open, and drops onto m_jiejie_xuexi or
 * m_dogidle pick a story index on m_c1 and an achievement index. Dropping m_erji sets mStoryState
 * to jiejiewitherji, which changes the outcome of dropping canjiaoji on m_dogidle.
 */
using ETModel;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FairyGUI;

public class LevelCanJiaoJi : MonoBehaviour
{
    public enum StoryState
    {
        init,               // 初始状态
        gameover,
        gamewin,
        jiejiewitherji,
    }

    /// <summary>
    /// disposeCurrentLevel, handed to LevelController through binglevel, removes this view from
    /// GRoot and disposes it.
    /// </summary>
    UIZenlalin.UI_LevelCanJiaoJi m_UI_LevelCurrent = null;
    LevelController m_LevelController = null;
    StoryState mStoryState;
    /// <summary>
    /// Cached in initLevel so Start can add LevelController's pick-up handler to m_xiangji,
    /// m_canjiaoji and m_erji.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;

    void Awake()
    {
        m_UI_LevelCurrent = UIZenlalin.UI_LevelCanJiaoJi.CreateInstance();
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
        // dispose and scene-change callbacks; m_LevelController is fetched after it.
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
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }
    void Start()
    {
        // m_xiangji appears while m_guizi is open; m_erji appears when m_bear is clicked in NoErJi
        // state.
        m_UI_LevelCurrent.m_Content.m_xiangji.visible = false;
        m_UI_LevelCurrent.m_Content.m_erji.visible = false;

        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_bear.stateBangding();
        m_UI_LevelCurrent.m_Content.m_bear.onClicked = onClickedBear;
        m_UI_LevelCurrent.m_Content.m_bear.onDropOn = onDropOnBear;

        m_UI_LevelCurrent.m_Content.m_jiejie_xuexi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie_xuexi.onDropOn = onDropOnJieJieXueXi;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_xiangji.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_canjiaoji.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_erji.onClick.Add(m_OnClickedCanPickedUp);

        // t3 leads to the win callback. Both t1 and t2 lead to game over.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onDropOnDogIdle(string obj1, string obj2)
    {
        // Only a dropped canjiaoji counts, and both branches play gua. Example: after m_erji was
        // dropped on m_jiejie_xuexi the state is jiejiewitherji, giving story 3 and achievement
        // index 1; otherwise story 2 and -2.
        if (obj1 == "canjiaoji")
        {
            if (mStoryState == StoryState.jiejiewitherji)
            {
                soundController.instance.PlayingSound("gua");
                GameController.inst.currentAchievementIndex = 1;
                m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
            }
            else
            {
                soundController.instance.PlayingSound("gua");
                GameController.inst.currentAchievementIndex = -2;
                m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
            }
        }


    }

    private void onDropOnJieJieXueXi(string obj1, string obj2)
    {
        if (obj1 == "xiangji")
        {           
            // The takepicture sound is delayed 1 second by a DOTween sequence, while the
            // achievement index and story 1 are set at once.
            DOTween.Sequence().AppendInterval(1).AppendCallback(() => { soundController.instance.PlayingSound("takepicture"); }).Play();
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if (obj1 == "erji")
        {
            // Only this path sets jiejiewitherji, which onDropOnDogIdle reads; story 4 is played
            // with false as the third argument, unlike the other calls here.
            mStoryState = StoryState.jiejiewitherji;
             m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, false);
        }
    }

    private void onDropOnBear(string arg1, string arg2)
    {

    }

    private void onClickedBear()
    {
        // In NoErJi state m_erji is shown and its click listeners fired, so the pick-up handler
        // added in Start runs as if it were tapped.
        if(m_UI_LevelCurrent.m_Content.m_bear.mBearState == UIZenlalin.UI_bear.BearState.NoErJi)
        {
        m_UI_LevelCurrent.m_Content.m_erji.visible = true;
         m_UI_LevelCurrent.m_Content.m_erji.onClick.Call();
        }
    }

    private void isTrunOnChatou(bool bFlag)
    {
        // Turning m_chatou off also turns m_dianshiji off when it is on; turning m_chatou on
        // changes nothing here.
        if(bFlag == false && m_UI_LevelCurrent.m_Content.m_dianshiji.isTrunOnState == true)
        {
          m_UI_LevelCurrent.m_Content.m_dianshiji.trunOff();
        }
    }

    private void onOpenguizi(bool bFlag)
    {
        // m_xiangji's visibility follows bFlag from m_guizi while it is not disposed.
        if (m_UI_LevelCurrent.m_Content.m_xiangji.isDisposed == false)
        {
            m_UI_LevelCurrent.m_Content.m_xiangji.visible = bFlag;
        }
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
