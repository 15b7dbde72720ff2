/*
 * Runs a level built around the flag mamaWillFoundDerty. Dropping gouliang on gouliangwan plays
 * story 1, shows gouliangdishang and sets the flag. Dropping chabei on mom (story 2) or saoba on
 * gouliangdishang (story 4, achievement 1) clears it. If the scene returns to the middle from the
 * left or right while the flag is still set, the level locks, the content moves to page 3 and the
 * achievement index becomes -1. Story pages here go through a local playStoryIndex that locks the
 * level and releases it after 0.5 s.
 */
using DG.Tweening;
using FairyGUI;
using UIZenlalin;
using UnityEngine;

public class LevelGouLiangSaLe : MonoBehaviour
{
    private UI_LevelGouLiangSaLe m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Set by the gouliang drop and cleared by the chabei or saoba drops; onSceneChanged reads it
    /// to decide whether the level ends.
    /// </summary>
    private bool mamaWillFoundDerty;
    public enum StoryState
    {
        init,
        eatgouliang,
        mamasitdown,
        gameover,
        gamewin
    }
    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelGouLiangSaLe.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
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
        GetComponent<LevelController>()
            .binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange,
                    m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }

    // Use this for initialization
    void Start()
    {
        // gouliangwan starts on page 1 with gouliangdishang hidden; the gouliang drop flips both.
        m_UI_LevelCurrent.m_Content.m_gouliangwan.m_c1.selectedIndex = 1;
        m_UI_LevelCurrent.m_Content.m_gouliangdishang.visible = false;
        m_UI_LevelCurrent.m_Content.m_bingxiang.stateBangding();
        m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiang = onOpenbingxiang;
        m_UI_LevelCurrent.m_Content.m_bingxiang.onDropOnBingXiang = onDropOnBingXiang;

        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;
        m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOnguizi;

        m_UI_LevelCurrent.m_Content.m_gouliangwan.stateBangding();
        m_UI_LevelCurrent.m_Content.m_gouliangwan.onDropOn = onDropOngouliangwan;

        m_UI_LevelCurrent.m_Content.m_mom.stateBangding();
        m_UI_LevelCurrent.m_Content.m_mom.onDropOn = onDropOnMom;

        // While gouliangdishang is being dragged, its m_selected transition starts if it isn't
        // already playing, and it stops when the drag ends; the playing checks keep it from
        // restarting on every move.
        m_UI_LevelCurrent.m_Content.m_gouliangdishang.onDragMove.Add((EventContext context) =>
        {
            if (!m_UI_LevelCurrent.m_Content.m_gouliangdishang.m_selected.playing)
            {
                m_UI_LevelCurrent.m_Content.m_gouliangdishang.m_selected.Play();
            }
        });
        m_UI_LevelCurrent.m_Content.m_gouliangdishang.onDragEnd.Add((EventContext context) =>
        {
            if (m_UI_LevelCurrent.m_Content.m_gouliangdishang.m_selected.playing)
            {
                m_UI_LevelCurrent.m_Content.m_gouliangdishang.m_selected.Stop();
            }
        });
        m_UI_LevelCurrent.m_Content.m_gouliangdishang.onDrop.Add((EventContext context) =>
        {
            // In the drop event, context.data is the dropped object and context.sender is
            // gouliangdishang, which gives the same (dropped, target) name pair the other drop
            // callbacks receive.
            string obj1 = ((GObject)context.data).name;
            string obj2 = ((GObject)context.sender).name;
            Debug.Log("m_gouliangdishang: " + obj1 + " Droped On : " + obj2);
            // Only the broom clears the spill, so the mother no longer finds it.
            if (obj1 == "saoba")
            {
                mamaWillFoundDerty = false;
                GameController.inst.currentAchievementIndex = 1;
                playStoryIndex(4);
            }
        });

        m_UI_LevelCurrent.m_Content.m_chabei.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_gouliang.onClick.Add(m_OnClickedCanPickedUp);
        // The same controller handler the other pickables use, read straight from the controller
        // rather than from the cached field.
        m_UI_LevelCurrent.m_Content.m_saoba.onClick.Add(m_LevelController.onClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin", m_LevelController.GameWinCallback);


    }

    /// <summary>
    /// Unlike the controller's playStoryIndex used by the other levels, this one sets the content
    /// page directly and always releases the lock after a fixed 0.5 s, clearing the controller's
    /// drag flags at the same time.
    /// </summary>
    private void playStoryIndex(int index)
    {
        m_LevelController.isObj1AndObj2HaveEvent = true;
        m_LevelController.lockLevel();
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = index;
        Timer.Schedule(this, 0.5f, () =>
        {
            m_LevelController.isObj1AndObj2HaveEvent = false;
            m_LevelController.bDragEndFlag = false;
            m_LevelController.unlockLevel();
        });
    }

    private void onDropOnMom(string obj1, string obj2)
    {
        Debug.Log("m_mom: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "chabei")
        {
            // Clearing the flag here too means a later move back to the middle no longer ends the
            // level.
            playStoryIndex(2);

            mamaWillFoundDerty = false;
        }
    }

    private void onDropOngouliangwan(string obj1, string obj2)
    {
        Debug.Log("gouliangwan: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "gouliang")
        {
            // Trace: story 1 plays, gouliangwan moves from page 1 to 0, and gouliangdishang
            // appears so saoba can be dropped on it.
            playStoryIndex(1);
            m_UI_LevelCurrent.m_Content.m_gouliangwan.m_c1.selectedIndex = 0;
            m_UI_LevelCurrent.m_Content.m_gouliangdishang.visible = true;
            mamaWillFoundDerty = true;
        }
    }

    /// <summary>
    /// Only logs; drops on guizi change nothing in this level.
    /// </summary>
    private void onDropOnguizi(string arg1, string arg2)
    {
        Debug.Log(arg1 + " " + arg2);
    }

    /// <summary>
    /// Left empty: opening guizi has no effect here.
    /// </summary>
    private void onOpenguizi(bool obj)
    {

    }

    /// <summary>
    /// Only logs; drops on bingxiang change nothing.
    /// </summary>
    private void onDropOnBingXiang(string obj1, string obj2)
    {
        Debug.Log(obj1 + " " + obj2);
    }

    private void onOpenbingxiang(bool bFlag)
    {
        // gouliang is visible only while bingxiang is open, and is left alone once disposed.
        if (!m_UI_LevelCurrent.m_Content.m_gouliang.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_gouliang.visible = bFlag;
        }
    }

    /// <summary>
    /// Example: after gouliang goes on gouliangwan, moving right and then back (RightToMiddle) with
    /// the flag still set locks the level, shows page 3 and sets achievement -1. Moves away from
    /// the middle never trigger this.
    /// </summary>
    private void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                break;
            case LevelController.SceneChangeType.LeftToMiddle:
                if (mamaWillFoundDerty)
                {
                    m_LevelController.lockLevel();

                    mStoryState = StoryState.gameover;
                    m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 3;
                    GameController.inst.currentAchievementIndex = -1;
                }

                break;
            case LevelController.SceneChangeType.MiddleToRight:

                break;
            case LevelController.SceneChangeType.RightToMiddle:
                if (mamaWillFoundDerty)
                {
                    m_LevelController.lockLevel();

                    mStoryState = StoryState.gameover;
                    m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 3;
                    GameController.inst.currentAchievementIndex = -1;
                }
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
