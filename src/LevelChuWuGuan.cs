/*
 * Runs one Unity level. Awake builds the FairyGUI level view at full screen and binds it to the
 * LevelController on the same GameObject. Start then wires the open, drop and click callbacks of
 * the scene objects. Opening bingxiang, yigui or guizi shows the water item tied to it, and
 * dragging waters onto the idle dog counts them until the third moves the story to dogSaNiao.
 * Dropping tuoba on gouniao moves it to clearGouNiao instead. A click on chuwuguan picks the story
 * branch and achievement index from that state, and transitions t3, t4 and t5 end the level
 * through the controller's game-over and game-win callbacks.
 */
using DG.Tweening;
using FairyGUI;
using UIZenlalin;
using UnityEngine;


public class LevelChuWuGuan : MonoBehaviour
{

    private UI_LevelChuWuGuan m_UI_LevelCurrent;
    private LevelController m_LevelController;
    /// <summary>
    /// Story progress read only by the chuwuguan click: init at start, dogSaNiao after the third
    /// water reaches the dog, clearGouNiao after tuoba lands on gouniao.
    /// </summary>
    private StoryState mStoryState;
    /// <summary>
    /// The controller's pick-up click handler, cached in initLevel so Start can add the same
    /// delegate to every pickable item.
    /// </summary>
    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Waters dropped on the idle dog so far, starting at 0; counts 1 and 2 pick a page on the
    /// dog's own controller, and 3 advances the story.
    /// </summary>
    int dogWaterNum;
    public enum StoryState
    {
        init,
        dogSaNiao,
        clearGouNiao,
        gameover,
        gamewin
    }
    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelChuWuGuan.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // Centres the view horizontally on the root; once SetSize has given it the root's width,
        // this works out to 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // initLevel must run here, before Start, because Start reads m_LevelController and
        // m_OnClickedCanPickedUp, which initLevel assigns.
        initLevel();
    }
    /// <summary>
    /// Passed to the controller as its dispose callback; the view is taken off the root before it
    /// is disposed.
    /// </summary>
    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        // Hands the view's parts, the dispose callback and the scene-change callback to the
        // LevelController on this GameObject.
        GetComponent<LevelController>()
            .binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange,
                    m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        // Resets the content controller to page 0; the story branches later move it through the
        // controller's playStoryIndex.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }

    // Use this for initialization
    void Start()
    {
        // water03 starts hidden and appears only through onOpenguizi, when guizi is opened.
        m_UI_LevelCurrent.m_Content.m_water03.visible = false;
        m_UI_LevelCurrent.m_Content.m_bingxiang.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_bingxiang.stateBangding();
        m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiang = onOpenbingxiang;

        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

        m_UI_LevelCurrent.m_Content.m_yigui.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_yigui.isNeedClose = true;
        m_UI_LevelCurrent.m_Content.m_yigui.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yigui.onOpen = onOpenyigui;

        m_UI_LevelCurrent.m_Content.m_gouniao.stateBangding();
        m_UI_LevelCurrent.m_Content.m_gouniao.onDropOn = onDropOnGouNiao;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_chuwuguan.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_chuwuguan.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chuwuguan.onClicked = onClickedChuWuGuan;

        // All four pickables share one handler, so picking them up is handled entirely by the
        // controller.
        m_UI_LevelCurrent.m_Content.m_water01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_water02.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_water03.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_tuoba.onClick.Add(m_OnClickedCanPickedUp);

        // When transition t4 reaches its gamewin label, the controller's win callback runs; t3 and
        // t5 both lead to game over.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);

    }

    /// <summary>
    /// The result depends on the state at click time: init plays story 3 with achievement -1,
    /// dogSaNiao plays 5 with -2, and clearGouNiao plays 4 with 1. The gameover and gamewin states
    /// fall to default and do nothing.
    /// </summary>
    private void onClickedChuWuGuan()
    {
        switch (mStoryState)
        {
            case StoryState.init:
                // The DOTween sequence delays only the mat sound by 1 s; the story starts at once.
                DOTween.Sequence().AppendInterval(1f).AppendCallback(() =>
                {
                    soundController.instance.PlayingSound("mat");
                }).Play();
                m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1);
                GameController.inst.currentAchievementIndex = -1;
                break;
            case StoryState.dogSaNiao:
                m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1);
                GameController.inst.currentAchievementIndex = -2;
                break;
            case StoryState.clearGouNiao:
                m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1);
                GameController.inst.currentAchievementIndex = 1;
                // Scheduled with this component as owner; 1.25 s after story 4 starts, chuwuguan's
                // own controller moves to page 1.
                Timer.Schedule(this, 1.25f, () =>
                {
                    m_UI_LevelCurrent.m_Content.m_chuwuguan.m_c1.selectedIndex = 1;
                });
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// obj1 is the name of the dropped object and obj2 the name of the target; only water01,
    /// water02 and water03 count.
    /// </summary>
    private void onDropOnDogIdle(string obj1, string obj2)
    {
        Debug.Log("onDropOnDogIdle: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "water01" || obj1 == "water02" || obj1 == "water03")
        {
            dogWaterNum++;
            // Trace: the first water makes 1 and plays page 1 on dogidle, the second makes 2 and
            // plays page 2, and the third makes 3, which changes state instead.
            if (dogWaterNum == 3)
            {
                mStoryState = StoryState.dogSaNiao;
                // Fires the left scene button's click handlers as if pressed, then plays story 1
                // on the content controller.
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
                DOTween.Sequence().AppendInterval(1f).AppendCallback(() => 
                {
                    soundController.instance.PlayingSound("mat");
                }).Play();
                m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, false);
            }
            else
            {
                m_LevelController.playStoryIndex(dogWaterNum, m_UI_LevelCurrent.m_Content.m_dogidle.m_c1, false);
            }
        }
    }

    private void onDropOnGouNiao(string obj1, string obj2)
    {
        Debug.Log("onDropOnGouNiao: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "tuoba")
        {

            // After this, the next chuwuguan click takes the story 4 branch with achievement 1.
            mStoryState = StoryState.clearGouNiao;

            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1);
            // Unlocks the level through the controller 2 s after story 2 starts.
            Timer.Schedule(this, 2f, () =>
                 {
                     m_LevelController.unlockLevel();
                 });
        }
    }

    private void onOpenyigui(bool bFlag)
    {
        // Shows or hides water02 to follow yigui's open state; once water02 is disposed, opening
        // or closing leaves it alone.
        if (!m_UI_LevelCurrent.m_Content.m_water02.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_water02.visible = bFlag;
        }
    }

    private void onOpenguizi(bool bFlag)
    {
        if (!m_UI_LevelCurrent.m_Content.m_water03.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_water03.visible = bFlag;
        }
    }

    private void onOpenbingxiang(bool bFlag)
    {
        if (!m_UI_LevelCurrent.m_Content.m_water01.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_water01.visible = bFlag;
        }
    }

    /// <summary>
    /// Scene-change callback given to binglevel; it reads the controller's direction, but no case
    /// acts on it in this level.
    /// </summary>
    private void onSceneChanged()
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
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
