/*
 * Runs a level built around clicking four UI_dogegg objects, n_101 to n_104, counted in
 * dogOnTableNum. Each of the first three clicks marks that egg and shows one more of n_105, n_106
 * and n_107. The third click starts a locked tween sequence that moves the scene, plays story 1
 * and binds the three shown eggs to onClickedOnTableDogEgg. A later click with three counted leads
 * to story 3 with achievement 1, while a click on a shown egg leads to story 2 with -1.
 */
using FairyGUI;
using DG.Tweening;
using Newtonsoft.Json;
using UIZenlalin;
using Newtonsoft.Json;
using UnityEngine;

public class LevelMagicSister : MonoBehaviour
{
    UI_LevelMagicSister m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;
    FairyGUI.EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Number of eggs from n_101 to n_104 already counted; it stops at 3, since the branch for 3
    /// does not increment.
    /// </summary>
    int dogOnTableNum = 0;

    public enum StoryState
    {
        init,
        huotuichangInWeiBoLu,
        gameover,
        gameover2,
        gameover3,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelMagicSister.CreateInstance();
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
        // Hidden until dogOnTableNum reaches 1, 2 and 3 respectively.
        m_UI_LevelCurrent.m_Content.m_n_105.visible = false;
        m_UI_LevelCurrent.m_Content.m_n_106.visible = false;
        m_UI_LevelCurrent.m_Content.m_n_107.visible = false;
       
        // All four eggs share one handler and are told apart by the sender passed in.
        m_UI_LevelCurrent.m_Content.m_n_101.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n_101.onClicked = onClickedOnDogEgg;
        m_UI_LevelCurrent.m_Content.m_n_102.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n_102.onClicked = onClickedOnDogEgg;
        m_UI_LevelCurrent.m_Content.m_n_103.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n_103.onClicked = onClickedOnDogEgg;
        m_UI_LevelCurrent.m_Content.m_n_104.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n_104.onClicked = onClickedOnDogEgg;

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    void onClickedOnDogEgg(UI_dogegg sender)
    {
        // Reached when a click arrives with three already counted, e.g. clicks on n_101, n_102,
        // n_103 and then n_104; story 3 and achievement 1 follow after 1.5 s.
        if (dogOnTableNum == 3)
        {
            sender.m_c1.selectedIndex = 2;
            Timer.Schedule(this, 1.5f, () =>
            {
                m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
                GameController.inst.currentAchievementIndex = 1;
            });
        }
        else
        {
            Debug.Log($"onClickedOnDogEgg: {sender.name}");

            sender.onClick.Clear();
            sender.m_c1.selectedIndex = 5;
            dogOnTableNum++;

            // Visibility follows the new count: 1 shows n_105, 2 adds n_106, and 3 shows all
            // three.
            if (dogOnTableNum == 1)
            {
                m_UI_LevelCurrent.m_Content.m_n_105.visible = true;
                m_UI_LevelCurrent.m_Content.m_n_106.visible = false;
                m_UI_LevelCurrent.m_Content.m_n_107.visible = false;
            }
            else if (dogOnTableNum == 2)
            {
                m_UI_LevelCurrent.m_Content.m_n_105.visible = true;
                m_UI_LevelCurrent.m_Content.m_n_106.visible = true;
                m_UI_LevelCurrent.m_Content.m_n_107.visible = false;
            }
            else if (dogOnTableNum == 3)
            {
                m_UI_LevelCurrent.m_Content.m_n_105.visible = true;
                m_UI_LevelCurrent.m_Content.m_n_106.visible = true;
                m_UI_LevelCurrent.m_Content.m_n_107.visible = true;

                // Locked through 0.5 s, 2 s and 0.5 s of intervals, so about 3 s pass before the
                // last callback unlocks the level.
                m_LevelController.lockLevel();
                DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
                {
                    // From the middle scene the right button is fired, and from the right scene
                    // the left one; on any other scene type no button is fired.
                    if (m_LevelController.mSceneType == LevelController.SceneType.onMiddle)
                    {
                        m_LevelController.m_UI.m_BtnRight.onClick.Call();
                    }
                    else if(m_LevelController.mSceneType == LevelController.SceneType.onRight){
                        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
                    }

                    m_UI_LevelCurrent.m_Content.m_n_106.m_c1.selectedIndex = 3;
                }).AppendInterval(2).AppendCallback(()=>{
                    m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
                })
                  .AppendInterval(0.5f).AppendCallback(()=>{
                    // The shown eggs get their click handler only here, after story 1 has been
                    // played.
                    m_UI_LevelCurrent.m_Content.m_n_105.stateBangding();
                    m_UI_LevelCurrent.m_Content.m_n_105.onClicked = onClickedOnTableDogEgg;
                    m_UI_LevelCurrent.m_Content.m_n_106.stateBangding();
                    m_UI_LevelCurrent.m_Content.m_n_106.onClicked = onClickedOnTableDogEgg;
                    m_UI_LevelCurrent.m_Content.m_n_107.stateBangding();
                    m_UI_LevelCurrent.m_Content.m_n_107.onClicked = onClickedOnTableDogEgg;
                    m_LevelController.unlockLevel();
                }).Play();
            }
        }
       
    }

    void onClickedOnTableDogEgg(UI_dogegg sender)
    {
        Debug.Log($"onClickedOnTableDogEgg: {sender.name}");
        // Any of n_105, n_106 or n_107 leads to this same outcome.
        sender.m_c1.selectedIndex = 6;
        m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
        GameController.inst.currentAchievementIndex = -1;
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
