/*
 * Runs a drag-and-drop level built the same way: Awake creates and sizes UI_LevelTianQiYuGao and
 * binds it to the LevelController, and Start wires drops, toggles and pickups. Dropping yaokongqi
 * on m_dianshiji while m_chatou is not Off cycles through three screens, and each drop records
 * which ending the next scene change will play. onSceneChanged turns that recorded mStoryState
 * into an achievement index and a story when the scene moves from the middle to the left. Feeding
 * dumogu to the dog ends the level at once instead.
 */
using UnityEngine;
using FairyGUI;
using UIZenlalin;
using DG.Tweening;

public class LevelTianQiYuGao : MonoBehaviour
{
    public enum StoryState
    {
        init,
        gameover,
        gameover2,
        gamewin
    }

    UI_LevelTianQiYuGao m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;

    /// <summary>
    /// The same delegate instance is reused for every pickup registration, including m_yaokongqi's,
    /// which is added later.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelTianQiYuGao.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // As in the other levels, x comes out 0 when the width matches GRoot's.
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

        m_LevelController = this.GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;

        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    /// <summary>
    /// Counts accepted remote drops and is never reset, so the three TV screens repeat in a cycle.
    /// </summary>
    int times = 0;

    void Start()
    {
        // Hidden until m_guizi is opened; onOpenguizi ties its visibility to the cabinet.
        m_UI_LevelCurrent.m_Content.m_dumogu.visible = false;

        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_dogzhongdu.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_dogzhongdu.stateBangding();

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        // m_chatou reports its on/off flips through isTrunOnChatou.
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dianshiji.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dianshiji.onDropOn = onDropOnDianShiJi;

        m_UI_LevelCurrent.m_Content.m_dumogu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_suoxiaogu.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onDropOnDianShiJi(string obj1, string obj2)
    {
        if (obj1 == "yaokongqi")
        {
            // With m_chatou Off, the drop is ignored and times is not advanced.
            if (m_UI_LevelCurrent.m_Content.m_chatou.mChaTouState == UI_chatou.ChaTouState.Off) return;
            times++;
            // Trace: the first drop makes times 1, giving TV2 and gameover; the second makes it 2,
            // giving TV1 and gameover2; the third makes it 3, giving TV3 and gamewin; the fourth
            // starts over at TV2.
            if(times%3==0)
            {
                m_UI_LevelCurrent.m_Content.m_dianshiji.trunOnTV3();
                mStoryState = StoryState.gamewin;
            } else if (times % 3 == 1)
            {
                m_UI_LevelCurrent.m_Content.m_dianshiji.trunOnTV2();
                mStoryState = StoryState.gameover;
            }
            else if(times % 3 == 2)
            {
                m_UI_LevelCurrent.m_Content.m_dianshiji.trunOnTV1();
                mStoryState = StoryState.gameover2;
            }
        }
    }

    private void isTrunOnChatou(bool obj)
    {
        // Only switching off matters: the TV goes off if it was on, but mStoryState keeps its last
        // value.
        if(!obj && m_UI_LevelCurrent.m_Content.m_dianshiji.isTrunOnState)
        {
            m_UI_LevelCurrent.m_Content.m_dianshiji.trunOff();
        }
    }

    private void onDropOnDogIdle(string obj1, string obj2)
    {
        if(obj1 == "suoxiaogu")
        {
            soundController.instance.PlayingSound("dog2");
            // yaokongqi becomes pickable only after this drop, which gates the whole TV sequence.
            m_UI_LevelCurrent.m_Content.m_yaokongqi.onClick.Add(m_OnClickedCanPickedUp);
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1);
        }
        else if(obj1 == "dumogu")
        {
            soundController.instance.PlayingSound("dogzhongdu");
            m_UI_LevelCurrent.m_Content.m_dogzhongdu.play_dogzhongdu();
            // This ending is immediate, unlike the TV endings, which wait for a scene change.
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    void onOpenguizi(bool bFlag)
    {

        if (!m_UI_LevelCurrent.m_Content.m_dumogu.isDisposed)
            m_UI_LevelCurrent.m_Content.m_dumogu.visible = bFlag;
    }

    void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                // Only a move from middle to left acts here. The state left by the last TV drop
                // picks the story, and init plays nothing.
                switch (mStoryState)
                {
                    case StoryState.gameover:
                        GameController.inst.currentAchievementIndex = -1;
                        m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
                        break;
                    case StoryState.gameover2:
                        GameController.inst.currentAchievementIndex = -2;
                        m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
                        break;
                    case StoryState.gamewin:
                        GameController.inst.currentAchievementIndex = 1;
                        m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
                        break;
                    default:
                        break;
                }
                
                break;
            case LevelController.SceneChangeType.LeftToMiddle:
                break;
            case LevelController.SceneChangeType.MiddleToRight:
                break;
            case LevelController.SceneChangeType.RightToMiddle:
                break;
            default:
                break;
        }
    }

    void Update()
    {

    }
}
