/*
 * Runs a drag-and-drop level whose win needs several drops in order. Awake creates and sizes
 * UI_LevelWuRenJi and binds it to the LevelController, and Start hides the later pickups and wires
 * drops and clicks. Turning on the TV with yaokongqi reveals m_tingjiping, placing it in the scene
 * sets m_tingjipingInScene to On, and giving wurenjiyaokong to the boy sets isHoldYaoKongQi. A
 * dianchi drop on m_boyWithWuRenJiYaokong then plays story 3, or story 4 with index -1, depending
 * on that On state. Dropping yaoshi on m_mamafindyaoshi sets achievement index 1 and opens
 * m_baoxianxiang2 after a delay.
 */
using UnityEngine;
using FairyGUI;
using UIZenlalin;
using DG.Tweening;

public class LevelWuRenJi : MonoBehaviour
{
    public enum StoryState
    {
        init,
        wurenjiReady,
        gameover,
        gamewin
    }

    UI_LevelWuRenJi m_UI_LevelCurrent;
    LevelController m_LevelController;

    StoryState mStoryState;

    EventCallback1 m_OnClickedCanPickedUp;

    /// <summary>
    /// False until wurenjiyaokong is dropped on m_boystand; it guards that drop against repeats and
    /// gates the dianchi drop.
    /// </summary>
    bool isHoldYaoKongQi;

    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelWuRenJi.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // initLevel runs in Awake so that m_LevelController exists before Start uses it.
        initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        // binglevel gets disposeCurrentLevel and onSceneChanged as callbacks, so the
        // LevelController decides when this view is torn down.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);

        m_LevelController = this.GetComponent<LevelController>();

        // Cached delegate, shared by every pickup registration, including m_tingjiping's in
        // onDropOnDianShiJi.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;

        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        // These three start hidden: m_yaokongqi appears via m_guizi, m_tingjiping after the TV is
        // turned on, and m_money when the key drop opens m_baoxianxiang2.
        m_UI_LevelCurrent.m_Content.m_yaokongqi.visible = false;
        m_UI_LevelCurrent.m_Content.m_tingjiping.visible = false;
        m_UI_LevelCurrent.m_Content.m_money.visible = false;
        // Starts m_baoxianxiang2 at index 1; the yaoshi drop later sets it to 0.
        m_UI_LevelCurrent.m_Content.m_baoxianxiang2.m_c1.selectedIndex = 1;

        m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
        m_UI_LevelCurrent.m_Content.m_guizi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

        m_UI_LevelCurrent.m_Content.m_chatou.stateBangding();
        m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

        m_UI_LevelCurrent.m_Content.m_dianshiji.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dianshiji.onDropOn = onDropOnDianShiJi;

        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnIdleDog;

        m_UI_LevelCurrent.m_Content.m_boystand.stateBangding();
        m_UI_LevelCurrent.m_Content.m_boystand.onDropOn = onDropOnBoyStand;

        m_UI_LevelCurrent.m_Content.m_boyWithWuRenJiYaokong.stateBangding();
        m_UI_LevelCurrent.m_Content.m_boyWithWuRenJiYaokong.onDropOn = onDropOnBoyWithWuRenJiYaokong;

        m_UI_LevelCurrent.m_Content.m_mamafindyaoshi.stateBangding();
        m_UI_LevelCurrent.m_Content.m_mamafindyaoshi.onDropOn = onDropOnMaMaYaoshi;

        // Bound but given no onDropOn here; it is also registered for pickup below.
        m_UI_LevelCurrent.m_Content.m_wurenjiyaokong.stateBangding();

        m_UI_LevelCurrent.m_Content.m_tingjipingInScene.stateBangding();
        m_UI_LevelCurrent.m_Content.m_tingjipingInScene.onDropOn = onDropOnTingJiPing;

        m_UI_LevelCurrent.m_Content.m_dianchi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_dianchibaozhuangdai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yaokongqi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_wurenjiyaokong.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_yaoshi.onClick.Add(m_OnClickedCanPickedUp);

        // Among the hooks set here, only t1 ends in a win and only t3 in a loss.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
    }



    private void onDropOnMaMaYaoshi(string obj1, string obj2)
    {
        Debug.Log("onDropOnMaMaYaoshi: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "yaoshi")
        {
            // The story starts right away, while the sound, the switch of m_baoxianxiang2 to index
            // 0 and the showing of m_money follow one second later.
            DOTween.Sequence().AppendInterval(1f).AppendCallback(() => {
                soundController.instance.PlayingSound("door2");
                m_UI_LevelCurrent.m_Content.m_baoxianxiang2.m_c1.selectedIndex = 0;
                m_UI_LevelCurrent.m_Content.m_money.visible = true;
            }).Play();
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1,true);
        }
    }

    private void onDropOnTingJiPing(string obj1, string obj2)
    {
        Debug.Log("onDropOnTingJiPing: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "tingjiping")
        {
            // onDropOnBoyWithWuRenJiYaokong checks this state to choose its story.
            m_UI_LevelCurrent.m_Content.m_tingjipingInScene.mTingJiPingState = UI_tingjiping.TingJiPingState.On;
            m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    private void onDropOnDianShiJi(string obj1, string obj2)
    {
        Debug.Log("m_dianshiji: " + obj1 + " Droped On : " + obj2);
        if (obj1 == "yaokongqi")
        {
            // With m_chatou Off, the drop does nothing, so m_tingjiping stays hidden.
            if (m_UI_LevelCurrent.m_Content.m_chatou.mChaTouState == UI_chatou.ChaTouState.Off) return;
            m_UI_LevelCurrent.m_Content.m_dianshiji.trunOn();
            // Dropping the remote can repeat; the same click handler is added only once, so the
            // headset keeps one.
            m_UI_LevelCurrent.m_Content.m_tingjiping.visible = true;
            m_UI_LevelCurrent.m_Content.m_tingjiping.onClick.Add(m_OnClickedCanPickedUp);


        }
    }

    private void isTrunOnChatou(bool obj)
    {
    }

    private void onDropOnBaoXianXiang2(string obj1, string obj2)
    {
        Debug.Log("onDropOnBaoXianXiang2: " + obj1 + "droped on " + obj2);
    }

    void onOpenBaoXianXiang2(bool bFlag)
    {

        if (!m_UI_LevelCurrent.m_Content.m_money.isDisposed)
            m_UI_LevelCurrent.m_Content.m_money.visible = bFlag;
    }

    private void onDropOnBoyStand(string obj1, string obj2)
    {
        Debug.Log("onDropOnBoyStand: " + obj1 + "droped on " + obj2);
        // Works once: after the first wurenjiyaokong drop the flag blocks further ones, and story
        // 6 is not replayed.
        if (obj1 == "wurenjiyaokong"&&!isHoldYaoKongQi)
        {
            isHoldYaoKongQi = true;
            m_LevelController.playStoryIndex(6, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    private void onDropOnBoyWithWuRenJiYaokong(string obj1, string obj2)
    {
        // Ignored unless the boy already holds wurenjiyaokong; any other item also does nothing.
        if(obj1=="dianchi"&&isHoldYaoKongQi)
        {
            // With m_tingjipingInScene On, this plays story 3 without touching the achievement
            // index; otherwise it sets -1 and plays story 4 with true. Both branches fire
            // m_BtnRight's click handlers 0.75 s later.
            if (m_UI_LevelCurrent.m_Content.m_tingjipingInScene.mTingJiPingState == UI_tingjiping.TingJiPingState.On)
            {
                soundController.instance.PlayingSound("x");
                m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1);
                DOTween.Sequence().AppendInterval(0.75f).AppendCallback(() =>
                {
                    m_LevelController.m_UI.m_BtnRight.onClick.Call();
                }).Play();
            }
            else
            {
                soundController.instance.PlayingSound("x");
                GameController.inst.currentAchievementIndex = -1;
                m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, true);
                DOTween.Sequence().AppendInterval(0.75f).AppendCallback(() =>
                {
                    m_LevelController.m_UI.m_BtnRight.onClick.Call();
                }).Play();
            }
        }
    }


    private void onDropOnIdleDog(string obj1, string obj2)
    {
        Debug.Log("onDropOnIdleDog: " + obj1 + "droped on " + obj2);
        // Only dianchibaozhuangdai reacts here; it plays story 1 and changes no state.
        if (obj1 == "dianchibaozhuangdai")
        {
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    void onOpenguizi(bool bFlag)
    {
        // Skips the toggle once m_yaokongqi is disposed, so toggling m_guizi never touches it
        // afterwards.
        if (!m_UI_LevelCurrent.m_Content.m_yaokongqi.isDisposed)
            m_UI_LevelCurrent.m_Content.m_yaokongqi.visible = bFlag;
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
