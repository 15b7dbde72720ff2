/*
 * Runs one puzzle level. It builds the level's FairyGUI view, hands its parts to the
 * LevelController on the same GameObject, and then reacts to drops, cabinet toggles and scene
 * changes by choosing which story index to play. Each drop handler checks the dragged object's
 * name and calls playStoryIndex with a fixed index and a controller. Every call that passes true
 * first sets GameController.inst.currentAchievementIndex. isHoldHuabi is the state shared by the
 * jiejie drop and onSceneChanged. Awake must run before Start, because Start wires handlers onto
 * the view and controller that Awake sets up.
 */
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using ETModel;
using FairyGUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UIZenlalin;
using UnityEngine;

public class LevelZiHuaXiang : MonoBehaviour
{
    private UI_LevelZiHuaXiang m_UI_LevelCurrent;

    private LevelController m_LevelController;

    private StoryState mStoryState = StoryState.init;
    public enum StoryState
    {
        init = 0,
        jiaodaiAdd = 1,
        gameover = 2,
        gameover2 = 3,
        gameover3 = 4,
        gamewin = 5,
    };

    private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Stays true until naicha is dropped on jiejie. While it is true, coming back from the left
    /// scene plays story 1 with achievement index -1.
    /// </summary>
    private bool isHoldHuabi = true;

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelZiHuaXiang.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // Centres the view horizontally. Because the width was just set to GRoot's, a 1280-wide
        // root gives (1280 - 1280) / 2 = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        initLevel();
    }

    private void disposeCurrentLevel()
    {
        // Passed to LevelController.binglevel as the teardown callback. It removes the view from
        // GRoot before disposing it.
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        // binglevel receives the root, block, UI, scene-change and content components plus two
        // callbacks: disposeCurrentLevel for teardown and onSceneChanged, which reads the
        // controller's mSceneChangeType.
        GetComponent<LevelController>().binglevel(
            m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        // Cached once so the same handler instance is added to every pick-up item in Start and
        // later to m_colorpen.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }


    void Start()
    {
        // m_jiaodai stays hidden until the cabinet is opened, and m_colorpen stays hidden until
        // naicha reaches jiejie.
        m_UI_LevelCurrent.m_Content.m_jiaodai.visible = false;
        m_UI_LevelCurrent.m_Content.m_colorpen.visible = false;

        // 判定拖拽上去
        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        // The cabinet reports its open state through onOpen, which onOpenguizi maps straight onto
        // m_jiaodai's visibility.
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = (flag) =>
        {
            onOpenguizi(flag);
        };
        // Each drop target is bound with stateBangding and then given an onDropOn callback that
        // receives the dragged object's name and the target's name.
        m_UI_LevelCurrent.m_Content.m_jiejie.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejie.onDropOn = (sender, x) =>
        {
            onDropOnJieJie(sender, x);
        };
        m_UI_LevelCurrent.m_Content.m_yanliaofense.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yanliaofense.onDropOn = (sender, x) =>
        {
            onDropOnFenSe(sender, x);
        };
        m_UI_LevelCurrent.m_Content.m_yanliaoheise.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yanliaoheise.onDropOn = (sender, x) =>
        {
            onDropOnHeiSe(sender, x);
        };
        m_UI_LevelCurrent.m_Content.m_yanliaolanse.stateBangding();
        m_UI_LevelCurrent.m_Content.m_yanliaolanse.onDropOn = (sender, x) =>
        {
            onDropOnLanSe(sender, x);
        };
        m_UI_LevelCurrent.m_Content.m_huajiabroken.stateBangding();
        m_UI_LevelCurrent.m_Content.m_huajiabroken.onDropOn = (sender, x) =>
        {
            onDropOnHuaJiaBroken(sender, x);
        };
        m_UI_LevelCurrent.m_Content.m_huajiafixed.stateBangding();
        m_UI_LevelCurrent.m_Content.m_huajiafixed.onDropOn = (sender, x) =>
        {
            onDropOnHuaJiaFixed(sender, x);
        };

        m_UI_LevelCurrent.m_Content.m_naicha.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_jiaodai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_colorpenblue.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_colorpenfense.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_colorpenblack.onClick.Add(m_OnClickedCanPickedUp);

        // When t3 reaches its gamewin label, the controller's win callback runs. t1, t4 and t5
        // each end the level through GameOverCallback at their gameover label.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);

        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);



    }


    /// <summary>
    /// 当花架破损状态时
    /// </summary>
    private void onDropOnHuaJiaBroken(string obj1, string obj2)
    {
        Debug.Log("onDropOnHuaJiaBroken: " + obj1 + " Droped On : " + obj2);
        // Only jiaodai fixes the broken stand. Any other dropped name is only logged.
        if (obj1 == "jiaodai")
        {
            mStoryState = StoryState.jiaodaiAdd;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, false);

        }
    }

    /// <summary>
    /// 当花架为修复好状态时
    /// </summary>
    private void onDropOnHuaJiaFixed(string obj1, string obj2)
    {
        Debug.Log("onDropOnHuaJiaFixed: " + obj1 + " Droped On : " + obj2);
        // Three pens lead to three endings: colorpenblue sets achievement index 1 and plays story
        // 4, while colorpenfense and colorpenblack set -1 and play stories 3 and 2. Any other name
        // does nothing.
        if (obj1 == "colorpenblue")
        {
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if (obj1 == "colorpenfense")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
        else if (obj1 == "colorpenblack")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1, true);
        }
    }

    private void onDropOnLanSe(string obj1, string obj2)
    {
        Debug.Log("onDropOnLanSe: " + obj1 + " Droped On : " + obj2);
        // Only the object named colorpen counts here. The three paint handlers differ only in the
        // story index they play: 6, 7 or 8.
        if (obj1 == "colorpen")
        {
            m_LevelController.playStoryIndex(6, m_UI_LevelCurrent.m_Content.m_c1, false);
        }
    }

    private void onDropOnHeiSe(string obj1, string obj2)
    {
        Debug.Log("onDropOnHeiSe: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "colorpen")
        {
            m_LevelController.playStoryIndex(7, m_UI_LevelCurrent.m_Content.m_c1, false);
        }
    }

    private void onDropOnFenSe(string obj1, string obj2)
    {
        Debug.Log("onDropOnFenSe: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "colorpen")
        {
            m_LevelController.playStoryIndex(8, m_UI_LevelCurrent.m_Content.m_c1, false);
        }
    }

    private void onOpenguizi(bool bFlag)
    {
        // Guarded by isDisposed so that toggling the cabinet after m_jiaodai has been disposed
        // does not set visibility on a disposed object.
        if (!m_UI_LevelCurrent.m_Content.m_jiaodai.isDisposed)
        {
            m_UI_LevelCurrent.m_Content.m_jiaodai.visible = bFlag;
        }
    }

    private void onDropOnJieJie(string obj1, string obj2)
    {

        Debug.Log("m_jiejie: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "naicha")
        {
            m_UI_LevelCurrent.m_Content.m_jiejie.mJieJieState = UI_jiejie.JieJieState.naicha;
            // Story 1 here plays on jiejie's own c1 controller, not the level's, after jiejie's
            // state has been set to naicha.
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_jiejie.m_c1, false);
            m_UI_LevelCurrent.m_Content.m_colorpen.visible = true;
            // The pen becomes pickable only now, using the same handler as the items wired in
            // Start.
            m_UI_LevelCurrent.m_Content.m_colorpen.onClick.Add(m_OnClickedCanPickedUp);

            // Clearing this stops onSceneChanged from playing the story-1 ending on the next
            // return from the left.
            isHoldHuabi = false;
        }
    }

    private void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            // 从中部到左侧
            case LevelController.SceneChangeType.MiddleToLeft:
                break;
            // 从左侧到中部
            case LevelController.SceneChangeType.LeftToMiddle:

                // Example: the player goes left and comes back before giving naicha to jiejie.
                // isHoldHuabi is still true, so the level plays story 1 on c1 with achievement
                // index -1.
                if (isHoldHuabi)
                {
                    GameController.inst.currentAchievementIndex = -1;
                    m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1, true);
                }

                break;
            // 从中部到右侧
            case LevelController.SceneChangeType.MiddleToRight:
                break;
            // 从右侧到中部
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
