/*
 * Runs one drag-and-drop puzzle level. Awake builds the UI_LevelQianTiao view at screen size and
 * registers it with the LevelController on the same GameObject, and Start wires the scene objects'
 * drop, open and click callbacks. Each drop handler checks which item name arrived and asks the
 * LevelController to play a numbered story on controller m_c1, sometimes setting
 * GameController.inst.currentAchievementIndex first. Only mStoryState and the visibility of
 * m_moneyfake carry over between handlers, and they decide which ending a later drop leads to.
 */
using UnityEngine;
using FairyGUI;
using UIZenlalin;
using DG.Tweening;

public class LevelQianTiao : MonoBehaviour
{
    /// <summary>
    /// Of these values, the handlers here assign only init and kouzhao, and onDropOnBoyStand reads
    /// kouzhao to choose between two endings.
    /// </summary>
    public enum StoryState
    {
        init,
        kouzhao,
        gameover,
        gamewin
    }

    UI_LevelQianTiao m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;

    /// <summary>
    /// Cached once in initLevel, so every Add in Start registers the same delegate instance as the
    /// pickup handler.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelQianTiao.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // The width is requested equal to GRoot's, so x works out as (w - w) / 2 = 0; for example,
        // 1920 wide gives 0. It only shifts if the component ends up with a width different from
        // the one requested.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // initLevel must run here, before Start, because Start reads the m_LevelController and
        // m_OnClickedCanPickedUp fields that it sets.
        initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        // Requires a LevelController on this GameObject. It receives the root, blocker, UI,
        // scene-change and content components plus the teardown and scene-change callbacks, so it
        // calls back into this class.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);

        m_LevelController = this.GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;

        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        // Both start hidden: m_kouzhao is revealed by opening m_guizi, and m_moneyfake by the
        // first qiantiao drop on the boy.
        m_UI_LevelCurrent.m_Content.m_moneyfake.visible = false;
        m_UI_LevelCurrent.m_Content.m_kouzhao.visible = false;

        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnIdleDog;

        m_UI_LevelCurrent.m_Content.m_boystand.stateBangding();
        m_UI_LevelCurrent.m_Content.m_boystand.onDropOn = onDropOnBoyStand;

        m_UI_LevelCurrent.m_Content.m_jiejiesitidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejiesitidle.onDropOn = onDropOnJieJieSitIdle;

        // Each of these can be picked up right away; m_moneyfake only gets the same handler later,
        // after its delay in onDropOnBoyStand.
        m_UI_LevelCurrent.m_Content.m_chabeijiejie.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_kouzhao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qiantiao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_jiaoying.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_kouhong.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_xieziWithMoney.onClick.Add(m_OnClickedCanPickedUp);

        // Transition hooks named "gamewin" and "gameover" end the level; t8 is the only winning
        // scene, t5, t6 and t7 are losing ones.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onDropOnJieJieSitIdle(string obj1, string obj2)
    {
        Debug.Log("onDropOnJieJieSitIdle: " + obj1 + "droped on " + obj2);
        // Any other item dropped here is ignored. Recording kouzhao is what lets a later
        // xieziWithMoney drop on the boy take the winning branch.
        if (obj1 == "kouzhao")
        {
            mStoryState = StoryState.kouzhao;
            m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    private void onDropOnBoyStand(string obj1, string obj2)
    {
        Debug.Log("onDropOnBoyStand: " + obj1 + "droped on " + obj2);
        // m_moneyfake's visibility doubles as a done flag, so this branch runs only once even if
        // qiantiao is dropped again.
        if (obj1 == "qiantiao" && !m_UI_LevelCurrent.m_Content.m_moneyfake.visible)
        {
            m_UI_LevelCurrent.m_Content.m_moneyfake.visible = true;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1);
            // Input stays locked for 1.25 seconds, and only then is m_moneyfake given the pickup
            // handler, so it can't be grabbed mid-story.
            m_LevelController.lockLevel();
            DOTween.Sequence().AppendInterval(1.25f).AppendCallback(() => {
                m_LevelController.unlockLevel();
                m_UI_LevelCurrent.m_Content.m_moneyfake.onClick.Add(m_OnClickedCanPickedUp);
            }).Play();
        }
        else if (obj1 == "kouhong")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, true);
            // Fires m_BtnLeft's click handlers twice, at 0.25 s and at 0.25 + 0.75 = 1.0 s after
            // the drop.
            DOTween.Sequence().AppendInterval(0.25f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).AppendInterval(0.75f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).Play();
        }
        else if (obj1 == "xieziWithMoney")
        {
            // The earlier drop decides the ending: after kouzhao on m_jiejiesitidle this plays
            // story 8 with index 1, otherwise story 6 with index -2.
            if (mStoryState == StoryState.kouzhao)
            {
                GameController.inst.currentAchievementIndex = 1;
                m_LevelController.playStoryIndex(8, m_UI_LevelCurrent.m_Content.m_c1, true);
                DOTween.Sequence().AppendInterval(0.25f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
                }).AppendInterval(0.75f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).Play();
            } 
            else
            {
                GameController.inst.currentAchievementIndex = -2;
                m_LevelController.playStoryIndex(6, m_UI_LevelCurrent.m_Content.m_c1, true);
                DOTween.Sequence().AppendInterval(0.25f).AppendCallback(() => {
                    m_LevelController.m_UI.m_BtnLeft.onClick.Call();
                }).AppendInterval(0.75f).AppendCallback(() => {
                    m_LevelController.m_UI.m_BtnLeft.onClick.Call();
                }).Play();
            }
        }
        else if (obj1 == "moneyfake")
        {
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playStoryIndex(7, m_UI_LevelCurrent.m_Content.m_c1, true);
            DOTween.Sequence().AppendInterval(0.25f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).AppendInterval(0.75f).AppendCallback(() => {
                m_LevelController.m_UI.m_BtnLeft.onClick.Call();
            }).Play();
        }
    }

    private void onDropOnIdleDog(string obj1, string obj2)
    {
        Debug.Log("onDropOnIdleDog: " + obj1 + "droped on " + obj2);
        if (obj1 == "chabeijiejie")
        {
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1);
        }
        else if (obj1 == "jiaoying")
        {
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    void onOpenguizi(bool bFlag)
    {

        // Skips the toggle once m_kouzhao is disposed, so opening or closing m_guizi afterwards
        // doesn't touch a freed object.
        if (!m_UI_LevelCurrent.m_Content.m_kouzhao.isDisposed)
            m_UI_LevelCurrent.m_Content.m_kouzhao.visible = bFlag;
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
            default:
                break;
        }
    }

    void Update()
    {

    }
}
