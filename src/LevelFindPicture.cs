/*
 * Runs a timed find-the-pictures level. Awake builds the view and binds it to the LevelController.
 * Start hides m_n14 and the backpack, shows the 20-second clock and a 0/6 counter, starts the
 * countdown coroutine and gives six items the same click handler. Each click hides its item and
 * raises the count, and the sixth sets breakOut and plays story 2 with achievement 1. If the clock
 * reaches 0 first, story 1 plays with achievement -1. Transitions t2 and t1 forward to the
 * controller's win and game-over callbacks.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FairyGUI;
using UIZenlalin;
using UnityEngine;


public class LevelFindPicture : MonoBehaviour
{

    private UI_LevelFindPicture m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Items found so far, from 0 to 6, shown in m_n17 as count/6.
    /// </summary>
    private int dogSelected;
    /// <summary>
    /// Set on the sixth find; the countdown checks it so it can stop without taking the loss path.
    /// </summary>
    private bool breakOut;
    /// <summary>
    /// Seconds left on the clock, lowered by one after each 1 s wait in startTime.
    /// </summary>
    int TotalTime = 20;
    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }
    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelFindPicture.CreateInstance();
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
        m_UI_LevelCurrent.m_UI.m_n14.visible = false;
        m_UI_LevelCurrent.m_UI.m_BackPack.visible = false;
        m_UI_LevelCurrent.m_UI2.m_n16.text = TotalTime.ToString();
        m_UI_LevelCurrent.m_UI2.m_n17.text = dogSelected + "/6";
        // Started before any item is wired, so the clock runs from the first frame of Start.
        StartCoroutine(startTime());
        m_UI_LevelCurrent.m_Content.m_n617.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n617.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_Content.m_n457.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n457.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_Content.m_n508.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n508.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_Content.m_n579.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n579.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_Content.m_n591.stateBangding();
        m_UI_LevelCurrent.m_Content.m_n591.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_UI2.m_n19.stateBangding();
        // The sixth item lives in m_UI2 rather than in the content, but it shares the same handler
        // and counts the same way.
        m_UI_LevelCurrent.m_UI2.m_n19.onClicked = onClickedOnErHa;

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);


    }

    private void onClickedOnErHa(UI_touxiangErHa mUI_touxiangErHa)
    {
        dogSelected++;
        m_UI_LevelCurrent.m_UI2.m_n17.text = dogSelected + "/6";
        // Removing the item's click listeners and hiding it keeps a second click on the same item
        // from adding to the count.
        mUI_touxiangErHa.onClick.Clear();
        mUI_touxiangErHa.visible = false;
        if (dogSelected == 6)
        {
            breakOut = true;
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1);
            return;
        }
    }

    /// <summary>
    /// Trace from 20: after each wait TotalTime drops by one (20 to 19, and so on) and the label
    /// updates. Values 19 down to 1 play clockDi. At 0, weiboluOK plays, and unless breakOut is
    /// set, the loss path runs once and the loop exits.
    /// </summary>
    public IEnumerator startTime()
    {
        while (TotalTime >= 0)
        {
            // Checked before each wait; a win that happens during the wait is caught by the
            // !breakOut test further down.
            if (breakOut)
            {
                break;
            }
            yield return new WaitForSeconds(1f);
            TotalTime--;
            m_UI_LevelCurrent.m_UI2.m_n16.text = TotalTime.ToString();
            if (TotalTime <= 20)
            {
                if (TotalTime <= 0)
                {
                    soundController.instance.PlayingSound("weiboluOK");
                }
                else
                {
                    soundController.instance.PlayingSound("clockDi");
                }
            }
            if (TotalTime <= 0 && !breakOut)
            {
                // The wolf sound comes 1.5 s after the loss, while achievement -1 and story 1 are
                // set right away.
                DOTween.Sequence().AppendInterval(1.5f).AppendCallback(() =>
                {
                    soundController.instance.PlayingSound("wolf");
                }).Play();
                GameController.inst.currentAchievementIndex = -1;
                m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1);
                break;
            }
        }
    }

    /// <summary>
    /// Scene-change callback for binglevel; no direction changes anything in this level.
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
