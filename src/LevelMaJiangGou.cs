/*
 * Runs a level whose outcome depends on the order of actions. Awake builds and binds the UI, and
 * Start wires a click on boyqiangqiangstand, a drop on dogidle and a pickable majiangsitong.
 * Clicking the boy sets mStoryState, which onDropOnDogIdle reads to choose between story 3 and
 * story 4. A second click on the boy leads to story 5. Hooks on m_t2 report a win, and hooks on
 * m_t3 and m_t5 report game over.
 */
using FairyGUI;
using DG.Tweening;
using Newtonsoft.Json;
using UIZenlalin;
using Newtonsoft.Json;
using UnityEngine;

public class LevelMaJiangGou : MonoBehaviour
{
    UI_LevelMaJiangGou m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;
    FairyGUI.EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Counts clicks on boyqiangqiangstand; only the exact value 2 triggers story 5, so later
    /// clicks only replay m_t1.
    /// </summary>
    int clickedtimes = 0;

    public enum StoryState
    {
        init,
        kuangxiaoshi,
        boyqiangqiang,
        gameover,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelMaJiangGou.CreateInstance();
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
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        // Set before stateBangding runs for the boy.
        m_UI_LevelCurrent.m_Content.m_boyqiangqiangstand.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_boyqiangqiangstand.stateBangding();
        m_UI_LevelCurrent.m_Content.m_boyqiangqiangstand.onClicked = onClickedBoy;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_majiangsitong.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    void onDropOnDogIdle(string obj1, string obj2)
    {
        Debug.Log($"onDropOnDogIdle: {obj1} Droped On : {obj2}");
        if (obj1 == "majiangsitong")
        {
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, false);
            // After 0.1 s, fires the right button's click handlers as though pressed; this happens
            // after the branch below has already called playStoryIndex.
            DOTween.Sequence().AppendInterval(0.1f).AppendCallback(() =>
            {
                m_LevelController.m_UI.m_BtnRight.onClick.Call();
            }).Play();
        
            // Without a prior click on the boy, the drop sets -2 and plays story 3; after at least
            // one click, it sets 1 and plays story 4.
            if (mStoryState != StoryState.boyqiangqiang)
            {
                GameController.inst.currentAchievementIndex = -2;
                m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
            }
            else if (mStoryState == StoryState.boyqiangqiang)
            {
                GameController.inst.currentAchievementIndex = 1;
                m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
            }
        }
    }

    void onClickedBoy()
    {
        clickedtimes++;
        mStoryState = StoryState.boyqiangqiang;
        // The level stays locked while m_t1 plays and is unlocked by its completion callback.
        m_LevelController.lockLevel();
        m_UI_LevelCurrent.m_Content.m_t1.Play(() =>
        {
            m_LevelController.unlockLevel();
        });

        // On the second click, the left button is fired after 0.1 s, and story 5 plays with
        // achievement index -1.
        if (clickedtimes == 2)
        {
            DOTween.Sequence().AppendInterval(0.1f).AppendCallback(() =>
            {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).Play();

            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, true);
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

    void Update()
    {

    }

}
