/*
 * Runs a level on the same pattern: Awake creates the UI and binds it to the LevelController, and
 * Start wires scene objects and five pickable items. Only two kinds of drop change anything.
 * naicha on jiejie updates jiejie's state and its own controller. niuzaiku or any qunzi on dogidle
 * plays a level-wide story with an opposite achievement index. Hooks connect m_t1 to the win
 * callback and m_t2 to game over.
 */
using FairyGUI;
using DG.Tweening;
using Newtonsoft.Json;
using UIZenlalin;
using Newtonsoft.Json;
using UnityEngine;

public class LevelPoDongNiuZaiKu : MonoBehaviour
{
    UI_LevelPoDongNiuZaiKu m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;
    /// <summary>
    /// Added to every pickable item's onClick, so all five go through the controller's one handler.
    /// </summary>
    FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelPoDongNiuZaiKu.CreateInstance();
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
        // Level-wide stories start from index 0.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        // stateBangding runs on each object before its callbacks are set.
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;
        m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOnguizi;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dianshiji.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dianshiji.onDropOn = onDropOnDianShiJi;

        m_UI_LevelCurrent.m_Content.m_mom.stateBangding();
        m_UI_LevelCurrent.m_Content.m_mom.onDropOn = onDropOnMom;

        m_UI_LevelCurrent.m_Content.m_jiejie.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie.onDropOn = onDropOnJieJie;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

       
        // naicha, the three qunzi and niuzaiku are the items that can be picked up and dropped on
        // jiejie or dogidle.
        m_UI_LevelCurrent.m_Content.m_naicha.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi02.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi03.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_niuzaiku.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    void onDropOnDogIdle(string obj1, string obj2)
    {
        Debug.Log($"m_dogidle: {obj1} Droped On : {obj2}");
        // niuzaiku sets achievement 1 and plays story 2, while each qunzi sets -1 and plays story
        // 1. Both play the luan sound first, and other items do nothing.
        if (obj1 == "niuzaiku")
        {
            soundController.instance.PlayingSound("luan");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if(obj1 == "qunzi01" || obj1 == "qunzi02" || obj1 == "qunzi03")
        {
            soundController.instance.PlayingSound("luan");
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
       
    }

    void onDropOnJieJie(string obj1, string obj2)
    {
        Debug.Log($"m_jiejie: {obj1} Droped On : {obj2}");
        // Only naicha is handled; it plays story 1 on jiejie's own controller with false and
        // leaves the level's m_c1 as it was.
        if (obj1 == "naicha")
        {
            m_UI_LevelCurrent.m_Content.m_jiejie.mJieJieState = UI_jiejie.JieJieState.naicha;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_jiejie.m_c1, false);
        }

    }

    void onDropOnMom(string arg1, string arg2)
    {
        
    }

    void onDropOnDianShiJi(string arg1, string arg2)
    {
        
    }

    void isTrunOnChatou(bool obj)
    {
        
    }

    void onDropOnguizi(string arg1, string arg2)
    {
        
    }

    void onOpenguizi(bool bFlag)
    {
        
    }


    void onSceneChanged()
    {
        // Scene moves are matched by type but change nothing in this level.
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
