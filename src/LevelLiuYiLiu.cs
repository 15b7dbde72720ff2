/*
 * Runs one puzzle level as a Unity component. Awake builds the level UI and hands its parts to the
 * LevelController on the same GameObject, and Start hides three items and wires drop, open and
 * click callbacks on the scene objects. Drop handlers check the dragged object's name, reveal the
 * next item and call playStoryIndex. They call it either on one object's own m_c1 with false, or
 * on the level's m_c1 with true after setting GameController.inst.currentAchievementIndex.
 * Timeline hooks named gameover and gamewin hand the end of the level to the controller.
 */
using FairyGUI;
using DG.Tweening;
using Newtonsoft.Json;
using UIZenlalin;
using Newtonsoft.Json;
using UnityEngine;

public class LevelLiuYiLiu : MonoBehaviour
{
    UI_LevelLiuYiLiu m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;
    /// <summary>
    /// Cached once in initLevel, so every pickable item gets the same delegate instance added to
    /// its onClick list.
    /// </summary>
    FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

    public enum StoryState
    {
        init,
        gameover,
        gameover2,
        gameover3,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelLiuYiLiu.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // SetSize has just made the width equal to the root width, so this centring normally gives
        // x = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // Runs in Awake so the controller and the pickup delegate are ready before Start wires
        // callbacks.
        initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {
        // Gives the controller the view and its block, UI, sceneChange and Content parts, plus
        // disposeCurrentLevel to tear the view down and onSceneChanged for scene moves.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        // These stay hidden until a step reveals them: jiandao by onOpenguizi, shengzi by
        // onDropOnGuaGou, shengziwithxiangquan by onDropOnJieJie.
        m_UI_LevelCurrent.m_Content.m_jiandao.visible = false;
        m_UI_LevelCurrent.m_Content.m_shengzi.visible = false;
        m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.visible = false;

        // Each scene object gets stateBangding before its callbacks are assigned.
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;
        m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOnguizi;

        m_UI_LevelCurrent.m_Content.m_yigui.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yigui.onDropOn = onDropOnyigui;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dianshiji.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dianshiji.onDropOn = onDropOnDianShiJi;

        m_UI_LevelCurrent.m_Content.m_jiejie.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie.onDropOn = onDropOnJieJie;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_door.stateBangding();
        m_UI_LevelCurrent.m_Content.m_door.onDropOn = onDropOnDoor;
        m_UI_LevelCurrent.m_Content.m_door.onOpen = onOpendoor;

        m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.stateBangding();
        m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.onDropOn = onDropOnShengziWithXiangquan;

        m_UI_LevelCurrent.m_Content.m_guagou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guagou.onDropOn = onDropOnGuaGou;

        // shengziwithxiangquan is left out here; it becomes pickable only in
        // onDropOnShengziWithXiangquan.
        m_UI_LevelCurrent.m_Content.m_jiandao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_naicha.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi02.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qunzi03.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_niuzaiku.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_shengzi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    void onDropOnDoor(string arg1, string arg2)
    {

    }

    void onDropOnyigui(string obj1, string obj2)
    {
        Debug.Log($"onDropOnyigui: {obj1} Droped On : {obj2}");
        if (obj1 == "jiandao")
        {
            // The story plays if any of the four items is not yet disposed; for example, with the
            // three qunzi gone but niuzaiku left, it still plays index 2, and only with all four
            // disposed does the drop do nothing.
            if (!m_UI_LevelCurrent.m_Content.m_qunzi01.isDisposed || !m_UI_LevelCurrent.m_Content.m_qunzi02.isDisposed
             || !m_UI_LevelCurrent.m_Content.m_qunzi03.isDisposed || !m_UI_LevelCurrent.m_Content.m_niuzaiku.isDisposed)
            {
                GameController.inst.currentAchievementIndex = -2;
                m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
            }
        }
    }

    void onDropOnGuaGou(string obj1, string obj2)
    {
        Debug.Log($"onDropOnGuaGou: {obj1} Droped On : {obj2}");
        if (obj1 == "jiandao")
        {
            // Plays story 1 on guagou's own controller, then shows shengzi and fires its onClick,
            // which runs the pickup handler added in Start as if the player had clicked it.
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_guagou.m_c1, false);
            m_UI_LevelCurrent.m_Content.m_shengzi.visible = true;
            m_UI_LevelCurrent.m_Content.m_shengzi.onClick.Call();
        }
    }

    void onDropOnShengziWithXiangquan(string obj1, string obj2)
    {
        Debug.Log($"onDropOnShengziWithXiangquan: {obj1} Droped On : {obj2}");
        if (obj1 == "shengzi")
        {
            m_LevelController.playStoryIndex(0, m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.m_c1, false);
            // Only after shengzi is dropped here can this item be picked up and then dropped on
            // dogidle.
            m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.onClick.Add(m_OnClickedCanPickedUp);
        }
    }

    void onOpendoor(bool obj)
    {
        // Runs on any open event, whatever the flag.
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
    }

    void onDropOnDogIdle(string obj1, string obj2)
    {
        Debug.Log($"m_dogidle: {obj1} Droped On : {obj2}");
        // shengziwithxiangquan gives index 1 and story 4, jiandao gives -3 and story 3, and any
        // other item does nothing.
        if (obj1 == "shengziwithxiangquan")
        {
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if (obj1 == "jiandao")
        {
            soundController.instance.PlayingSound("luan");
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    void onDropOnJieJie(string obj1, string obj2)
    {
        Debug.Log($"m_jiejie: {obj1} Droped On : {obj2}");
        if (obj1 == "naicha")
        {
            // Reveals shengziwithxiangquan, then plays story 1 on jiejie's controller and story 5
            // on the level controller, both with false.
            m_UI_LevelCurrent.m_Content.m_shengziwithxiangquan.visible = true;
            m_UI_LevelCurrent.m_Content.m_jiejie.mJieJieState = UI_jiejie.JieJieState.naicha;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_jiejie.m_c1, false);
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, false);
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
        // Once jiandao is disposed, opening or closing guizi no longer touches it; before that,
        // its visibility follows the open flag.
        if (!m_UI_LevelCurrent.m_Content.m_jiandao.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_jiandao.visible = bFlag;
        }
    }


    void onSceneChanged()
    {
        // All four scene-change types are matched, but none triggers level logic.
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
