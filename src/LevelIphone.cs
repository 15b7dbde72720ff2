/*
 * Runs a drop-driven level. Awake builds the view and binds it to the LevelController, and Start
 * gives five targets drop callbacks and eight items the controller's pick-up click handler. Each
 * callback picks a branch by the dropped item's name: iphone on either jiejie target plays story 3
 * with achievement 1, and apple01 on jiejiething or iphoneNoLogo plays the controller's default
 * story plus transition t6. On boysitonshafa, apple00, coconut01 and bananer01 lead to stories 4,
 * 5-then-2 and 1, and apple00 on dogidle plays story 6. Transition t7 calls the win callback, and
 * t4 and t2 call game over.
 */
using DG.Tweening;
using FairyGUI;
using UIZenlalin;
using UnityEngine;


public class LevelIphone : MonoBehaviour
{

    private UI_LevelIphone m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    private EventCallback1 m_OnClickedCanPickedUp;

    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }
    void Awake()
    {
        m_UI_LevelCurrent = UI_LevelIphone.CreateInstance();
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
        // Fetched after binglevel so the cached controller and its click handler are ready before
        // Start uses them.
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }

    // Use this for initialization
    void Start()
    {
        m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding();
        m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

        m_UI_LevelCurrent.m_Content.m_boysitonshafa.stateBangding();
        m_UI_LevelCurrent.m_Content.m_boysitonshafa.onDropOn = onDropOnBoySitOnShaFa;

        m_UI_LevelCurrent.m_Content.m_jiejiewantiphone.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejiewantiphone.onDropOn = onDropOnJieJieWantIphone;

        m_UI_LevelCurrent.m_Content.m_jiejiething.stateBangding();
        m_UI_LevelCurrent.m_Content.m_jiejiething.onDropOn = onDropOnJieJieThing;

        m_UI_LevelCurrent.m_Content.m_iphoneNoLogo.stateBangding();
        m_UI_LevelCurrent.m_Content.m_iphoneNoLogo.onDropOn = onDropOnNoLogoIphone;

        // Every pickable shares one click handler, so the controller decides how each item is
        // picked up.
        m_UI_LevelCurrent.m_Content.m_iphone.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_apple00.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_apple01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bananer01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_coconut01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_apple02.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bananer02.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_coconut02.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    /// <summary>
    /// Gives the same apple01 response as onDropOnJieJieThing; any other item dropped here is
    /// ignored.
    /// </summary>
    private void onDropOnNoLogoIphone(string obj1, string obj2)
    {
        if (obj1 == "apple01")
        {
            soundController.instance.PlayingSound("x");
            // Called with no arguments, so the controller's own default story applies rather than
            // a page picked here.
            m_LevelController.playStoryIndex();
            m_UI_LevelCurrent.m_Content.m_t6.Play();
        }
    }

    /// <summary>
    /// Gives the same iphone response as onDropOnJieJieThing, so either jiejie target accepts the
    /// iphone.
    /// </summary>
    private void onDropOnJieJieWantIphone(string obj1, string obj2)
    {
        if (obj1 == "iphone")
        {
            soundController.instance.PlayingSound("jiejiexiao");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    private void onDropOnJieJieThing(string obj1, string obj2)
    {
        if (obj1 == "apple01")
        {
            soundController.instance.PlayingSound("x");
            m_LevelController.playStoryIndex();
            m_UI_LevelCurrent.m_Content.m_t6.Play();
        }
        else if (obj1 == "iphone")
        {
            soundController.instance.PlayingSound("jiejiexiao");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playStoryIndex(3, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    /// <summary>
    /// Only apple00, coconut01 and bananer01 get a response here; any other dropped item leaves the
    /// boy unchanged.
    /// </summary>
    private void onDropOnBoySitOnShaFa(string obj1, string obj2)
    {
        if (obj1 == "apple00")
        {
            soundController.instance.PlayingSound("eatapple");
            // Passes false as the third argument, as the coconut01 branch and the dogidle drop do,
            // unlike the game-over story 1 below.
            m_LevelController.playStoryIndex(4, m_UI_LevelCurrent.m_Content.m_c1, false);
        }
        else if (obj1 == "coconut01")
        {
            m_LevelController.playStoryIndex(5, m_UI_LevelCurrent.m_Content.m_c1, false);
            // Timing of the coconut01 chain: story 5 plays at once. At 0.5 s the boy hides, the
            // achievement becomes -2 and story 2 plays. At 1.3 s the right scene button's handlers
            // fire, and at 2.1 s the shit sound plays.
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_UI_LevelCurrent.m_Content.m_boysitonshafa.visible = false;
                GameController.inst.currentAchievementIndex = -2;
                m_LevelController.playStoryIndex(2, m_UI_LevelCurrent.m_Content.m_c1);
            }).AppendInterval(0.8f).AppendCallback(() =>
            {
                m_LevelController.m_UI.m_BtnRight.onClick.Call();
            }).AppendInterval(0.8f).AppendCallback(() =>
            {
                soundController.instance.PlayingSound("shit");
            }).Play();
        }
        else if (obj1 == "bananer01")
        {
            // bananer01 gives achievement -1 and story 1 straight away, with no delay or sound.
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playStoryIndex(1, m_UI_LevelCurrent.m_Content.m_c1);
        }
    }

    private void onDropOnDogIdle(string obj1, string obj2)
    {
        if (obj1 == "apple00")
        {
            // Here the eat sound is delayed 0.5 s behind story 6, whereas the apple00 drop on the
            // boy plays it at once.
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                soundController.instance.PlayingSound("eatapple");
            }).Play();
            m_LevelController.playStoryIndex(6, m_UI_LevelCurrent.m_Content.m_c1, false);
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
