/*
 * Runs the ZhenTou level as a Unity component. Awake builds and sizes the UI_LevelZhenTou view and
 * binds it, with its dispose and scene-change callbacks, to the LevelController on the same
 * GameObject. Start wires the pickups, drag feedback, one drop rule and the transition hooks.
 * mStoryState is moved by onSceneChanged only in the order init, bitePillow, gameOver, and each
 * step selects page 1 or page 2 of m_c1. Separately, dropping zhenxianbao on zennoriaBroken locks
 * the level and selects page 3.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using UIZenlalin;

public class LevelZhenTou : MonoBehaviour {

    public enum StoryState
    {
        init,
        bitePillow,
        gameOver
    }

    UIZenlalin.UI_LevelZhenTou m_UI_LevelCurrent;
    private LevelController m_LevelController;

    private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

    private LevelZhenTou.StoryState mStoryState;

    private void Awake()
    {
        m_UI_LevelCurrent = UIZenlalin.UI_LevelZhenTou.CreateInstance();
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);//挑战最小分辨率适配
        // Centres the view horizontally: equal widths give x 0, while a 1400-wide view on a
        // 1280-wide root gets x -60.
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
        // Called through GetComponent before m_LevelController is cached; onSceneChanged is handed
        // over here and reads the controller's mSceneChangeType, so it depends on that field being
        // set when it runs.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = LevelZhenTou.StoryState.init;
    }
    void Start () {
        m_UI_LevelCurrent.m_Content.m_zennoriaOnSofa01.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_zhenxianbao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_lajitong.onClick.Add(m_OnClickedCanPickedUp);
        // The playing checks keep the m_selected transition from restarting on every drag-move
        // event and stop it only once when the drag ends; zennoriaBroken below follows the same
        // pattern.
        m_UI_LevelCurrent.m_Content.m_lajitong.onDragMove.Add((EventContext conZennoria) => {
            if (m_UI_LevelCurrent.m_Content.m_lajitong.m_selected.playing == false)
            {
                m_UI_LevelCurrent.m_Content.m_lajitong.m_selected.Play();
            }
        });
        m_UI_LevelCurrent.m_Content.m_lajitong.onDragEnd.Add((EventContext conZennoria) => {
            if (m_UI_LevelCurrent.m_Content.m_lajitong.m_selected.playing == true)
            {
                m_UI_LevelCurrent.m_Content.m_lajitong.m_selected.Stop();
            }
        });
        m_UI_LevelCurrent.m_Content.m_lajitong.onDrop.Add((EventContext conZennoria) => {
            // conZennoria.data is the dragged object and sender is the target; only their names are
            // logged here.
            Debug.Log("m_zennoria02 onDrop obj1 " + ((GObject)conZennoria.data).name );
            Debug.Log("m_zennoria02 onDrop obj2 " + ((GObject)conZennoria.sender).name);
        });

        m_UI_LevelCurrent.m_Content.m_zennoriaBroken.onDragMove.Add((EventContext conZennoria) => {
            if (m_UI_LevelCurrent.m_Content.m_zennoriaBroken.m_selected.playing == false)
            {
                m_UI_LevelCurrent.m_Content.m_zennoriaBroken.m_selected.Play();
            }
        });
        m_UI_LevelCurrent.m_Content.m_zennoriaBroken.onDragEnd.Add((EventContext conZennoria) => {
            if (m_UI_LevelCurrent.m_Content.m_zennoriaBroken.m_selected.playing == true)
            {
                m_UI_LevelCurrent.m_Content.m_zennoriaBroken.m_selected.Stop();
            }
        });
        m_UI_LevelCurrent.m_Content.m_zennoriaBroken.onDrop.Add((EventContext conZennoria) => {
            string Obj1 = ((GObject)conZennoria.data).name;
            string Obj2 = ((GObject)conZennoria.sender).name;
            Debug.Log("m_zennoriaBroken: " + Obj1 + " Droped On : " + Obj2);
            // Any other dropped object is only logged. For zhenxianbao, the controller's
            // isObj1AndObj2HaveEvent is set and the level is locked before m_c1 moves to page 3
            // with achievement 1.
            if (Obj1 == "zhenxianbao")
            {
                m_LevelController.isObj1AndObj2HaveEvent = true;
                m_LevelController.lockLevel();
                m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 3;
                GameController.inst.currentAchievementIndex = 1;
            }
        });
        // FairyGUI calls the hooked method when a transition reaches its label, so t2 ends the
        // level as a loss and t3 as a win.
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);
    }
    void onSceneChanged()
    {
        switch (m_LevelController.mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                // The init check makes the first sideways move from the middle, left or right, the
                // only one that starts bitePillow; later moves leave page 1 and achievement -1
                // untouched.
                if (this.mStoryState == LevelZhenTou.StoryState.init)
                {
                    mStoryState = LevelZhenTou.StoryState.bitePillow;
                    m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 1;
                    GameController.inst.currentAchievementIndex = -1;
                }
                break;
            case LevelController.SceneChangeType.LeftToMiddle:
                break;
            case LevelController.SceneChangeType.MiddleToRight:
                if (this.mStoryState == LevelZhenTou.StoryState.init)
                {
                    mStoryState = LevelZhenTou.StoryState.bitePillow;
                    m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 1;
                    GameController.inst.currentAchievementIndex = -1;
                }
                break;
            case LevelController.SceneChangeType.RightToMiddle:
                // Trace: from init, MiddleToLeft sets bitePillow; LeftToMiddle changes nothing;
                // MiddleToRight is skipped because the state is no longer init; RightToMiddle then
                // locks the level and selects page 2. Coming back from the left never triggers
                // this.
                if (this.mStoryState == LevelZhenTou.StoryState.bitePillow)
                {
                    m_LevelController.lockLevel();
                    this.mStoryState = LevelZhenTou.StoryState.gameOver;
                    m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 2;
                }
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update () {
	}
}
