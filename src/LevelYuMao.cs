/*
 * Runs one level as a Unity component. Awake builds and sizes the UI_LevelYuMao view and binds it,
 * with its dispose and scene-change callbacks, to the LevelController on the same GameObject.
 * Start then wires drop, click and transition-hook handlers onto the level's objects. Each handler
 * checks the dragged object's name, sets GameController.inst.currentAchievementIndex where a
 * branch has one, and asks the controller to play a numbered story on m_c1 or on an object's own
 * m_c1. The jiejieWithMoJing flag links two earlier drops to the later click on guagouWithMaozi,
 * which chooses between story 7 and a delayed unlock that makes yumao pickable.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using UIZenlalin;

public class LevelYuMao : MonoBehaviour {

    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }

    UIZenlalin.UI_LevelYuMao m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private LevelYuMao.StoryState mStoryState;
    private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

    /// <summary>
    /// Set by either the huabi-on-yanjing drop or the mojing-on-jiejie_tingge drop, and read only
    /// when guagouWithMaozi is clicked; it stays false until one of those drops happens.
    /// </summary>
    private bool jiejieWithMoJing;

    private void Awake()
    {
        m_UI_LevelCurrent = UIZenlalin.UI_LevelYuMao.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);//挑战最小分辨率适配
        // Centres the view horizontally: equal widths give x 0, while a 1400-wide view on a
        // 1280-wide root gets x -60, so it overflows equally on each side.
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
        // binglevel is reached through GetComponent before m_LevelController is cached, so a
        // LevelController must sit on the same GameObject; it receives the content together with
        // disposeCurrentLevel and onSceneChanged as callbacks.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        // Cached once, so the same delegate is added to every pickable object here and later to
        // yumao.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = LevelYuMao.StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }
    void Start () {
        m_UI_LevelCurrent.m_Content.m_mama_fansheng2.stateBangding();
        m_UI_LevelCurrent.m_Content.m_mama_fansheng2.onClicked = onClickedMaMaFanSheng2;
        m_UI_LevelCurrent.m_Content.m_mama_fansheng2.onDropOn = onDropOnMaMaFanSheng2;

        m_UI_LevelCurrent.m_Content.m_guagouWithMaozi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guagouWithMaozi.onClicked = onClickedGuaGouWithMaozi;
        m_UI_LevelCurrent.m_Content.m_guagouWithMaozi.onDropOn = onDropOnGuaGouWithMaozi;

        m_UI_LevelCurrent.m_Content.m_longzierha.stateBangding();
        m_UI_LevelCurrent.m_Content.m_longzierha.onDropOn = onDropOnLongzi;

        m_UI_LevelCurrent.m_Content.m_jiejie_tingge.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie_tingge.onDropOn = onDropOnJieJieTingGe;

        m_UI_LevelCurrent.m_Content.m_yanjing.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yanjing.onDropOn = onDropOnYanJing;

        // Only these four objects are pickable from the start; yumao joins them only through the
        // delayed callback in onClickedGuaGouWithMaozi.
        m_UI_LevelCurrent.m_Content.m_yanjing.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_huabi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mojing.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yaoshi.onClick.Add(m_OnClickedCanPickedUp);

        // FairyGUI calls the hooked method when a transition reaches the named label, so t6 ends
        // the level as a win and t1, t2, t3 and t7 end it as a loss.
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onDropOnYanJing(string obj1, string obj2)
    {
        if (obj1 == "huabi")
        {
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, false);
            jiejieWithMoJing = true;
        }
    }

    private void onDropOnJieJieTingGe(string obj1, string obj2)
    {
        if (obj1 == "mojing")
        {
            m_LevelController.playStoryIndex(9, m_UI_LevelCurrent.m_Content.m_c1, false);
            jiejieWithMoJing = true;
        }
        else if (obj1 == "huabi")
        {
            GameController.inst.currentAchievementIndex = -4;
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    private void onDropOnLongzi(string obj1, string obj2)
    {
        if (obj1 == "yaoshi")
        {
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_longzierha.m_c1, true);
            soundController.instance.PlayingSound("x");
            soundController.instance.PlayingSound("dog1");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);//数小动物
        }
    }

    private void onClickedGuaGouWithMaozi()
    {
        m_UI_LevelCurrent.m_Content.m_guagouWithMaozi.onClick.Clear();
        m_LevelController.playStoryIndex(8, m_UI_LevelCurrent.m_Content.m_c1, true);//猫咪瞪眼
        m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_guagouWithMaozi.m_c1, true);
        // If neither earlier drop has happened, the click plays story 7 with achievement -2. If
        // the flag is set, it instead waits 2 seconds on a DOTween sequence, then makes yumao
        // pickable and unlocks the level.
        if (!jiejieWithMoJing)
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playStoryIndex(7, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else
        {
            Sequence sequence = DOTween.Sequence();
            sequence.AppendInterval(2f)
                    .AppendCallback(()=> {
                        m_UI_LevelCurrent.m_Content.m_yumao.onClick.Add(m_OnClickedCanPickedUp);
                        m_LevelController.unlockLevel();
                    })
                    .Play();
        }
    }

    private void onDropOnGuaGouWithMaozi(string obj1, string obj2)
    {
    }

    private void onClickedMaMaFanSheng2()
    {
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
    }

    private void onDropOnMaMaFanSheng2(string obj1, string obj2)
    {
        // yumao is only pickable after the delayed branch above, so this success path needs the
        // flag to have been set before guagouWithMaozi was clicked.
        if (obj1 == "yumao")
        {
            m_LevelController.playStoryIndex(6, m_UI_LevelCurrent.m_Content.m_c1, true);
            // The unlock runs 1 second after story 6 is requested, through a DOTween sequence.
            Sequence sequence = DOTween.Sequence();
            sequence.AppendInterval(1f)
                    .AppendCallback(() =>{
                        m_LevelController.unlockLevel();
                    })
                    .Play();
        }
        else if (obj1 == "huabi")
        {
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    void onSceneChanged()
    {
        // Reads the controller's mSceneChangeType, so it depends on that field being set before
        // the controller invokes this callback.
        switch (GetComponent<LevelController>().mSceneChangeType )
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
    void Update () {
	}
}
