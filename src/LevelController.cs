/*
 * Runs one level screen built with FairyGUI. It shows the level view, moves between left, middle
 * and right views through a controller, and opens the pause, hint, win and lose screens; every
 * button that leaves the level calls DisposeCurrentLevel and then a GameController scene change.
 * Picking up an item copies it into a backpack limited to four children, with a short fly-in
 * tween. A backpack item is dragged through the shared drag agent, whose handlers track the drop
 * targets it hovers; in the drag-end paths that call createAReturnObj, the item is rebuilt in the
 * backpack from data kept in ConstValueManager. The bDragEndFlag and isObj1AndObj2HaveEvent flags,
 * cleared by timer or tween callbacks, keep one drag from being handled twice.
 */
using System.Collections.Generic;
using UIZenlalin;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using FairyGUI;
using ETModel;

/// <summary>
/// Start reads m_UI, m_sceneChange and m_block and Awake registers the package, so binglevel has to
/// be called with these parts before Start runs.
/// </summary>
public class LevelController : MonoBehaviour
{
    /// <summary>
    /// These view parts and the two callbacks below are all assigned by binglevel.
    /// </summary>
    public GComponent m_UI_LevelCurrentView;
    public GComponent m_block;
    public UI_UILevel m_UI;
    public Controller m_sceneChange;
    public GComponent m_Content;
    /// <summary>
    /// Called without a null check by the win, lose and pause buttons that leave the level, always
    /// before the GameController scene change, so it must be set.
    /// </summary>
    public System.Action DisposeCurrentLevel;
    /// <summary>
    /// Invoked by the arrow handlers after mSceneType and mSceneChangeType hold the new view, and
    /// before the arrow buttons are shown or hidden.
    /// </summary>
    public System.Action onSceneChanged;

    /// <summary>
    /// Set by either playStoryIndex overload and cleared by its scheduled callback; while it is
    /// true, the drag-end handler's branch that checks it does not call createAReturnObj.
    /// </summary>
    [HideInInspector]
    public bool isObj1AndObj2HaveEvent = false;

    /// <summary>
    /// Start sets onMiddle, which matches controller index 1; the arrow handlers use 0 for left and
    /// 2 for right.
    /// </summary>
    [HideInInspector]
    public SceneType mSceneType;

    /// <summary>
    /// Only the arrow handlers write this, so before the first switch it holds the enum's default,
    /// MiddleToLeft.
    /// </summary>
    [HideInInspector]
    public SceneChangeType mSceneChangeType;
    /// <summary>
    /// Set by the drag agent's onDragEnd handler. It is cleared when a returned item lands in
    /// the backpack, or by the playStoryIndex timer.
    /// </summary>
    [HideInInspector]
    public bool bDragEndFlag = false;   //解决onDragEnd事件调用两次的问题 限制两次调用时间为0.5秒

    /// <summary>
    /// Drop targets that the drag agent has hovered during the current drag, each added once by the
    /// move handler and cleared when the pointer is over no drop target.
    /// </summary>
    private List<GObject> m_lastObjs = new List<GObject>();
    /// <summary>
    /// These are static, so the handlers added by any LevelController instance are the ones the
    /// next pick-up removes, even one made by a later instance.
    /// </summary>
    private static EventCallback1 m_agentDragMove, m_agentDragEnd;

    //分层设置，外层点光滑图标，两个装有道具的容器图标显示后消失，底层显示点击的图标及其样貌，没有的话生成，另外判断是否返回至背包


    public void binglevel(GComponent c_UI_LevelCurrentView, GComponent c_block, UI_UILevel c_UI, Controller c_sceneChange, GComponent c_Content,
        System.Action c_DisposeCurrentLevel, System.Action c_onSceneChanged)
    {
        // Only stores the references; no events are wired here, Start does that.
        m_UI_LevelCurrentView = c_UI_LevelCurrentView;
        m_block = c_block;
        m_UI = c_UI;
        m_sceneChange = c_sceneChange;
        m_Content = c_Content;
        DisposeCurrentLevel = c_DisposeCurrentLevel;
        onSceneChanged = c_onSceneChanged;

    }

    private void Awake()
    {
        // Awake runs before Start, so the package and its bindings exist before any UIZenlalin
        // object is created.
        UIPackage.AddPackage("UIZenlalin");
        UIZenlalin.UIZenlalinBinder.BindAll();
    }

    public void lockLevel()
    {
        // Locking is only this visibility change; playStoryIndex with needLock true leaves m_block
        // shown until unlockLevel is called.
        m_block.visible = true;
    }

    public void unlockLevel()
    {
        m_block.visible = false;
    }

    private void leftButtonVisiable(bool bFlag)
    {
        m_UI.m_BtnLeft.visible = bFlag;
    }

    private void rightButtonVisiable(bool bFlag)
    {
        m_UI.m_BtnRight.visible = bFlag;
    }

    // Start is called before the first frame update
    void Start()
    {
        //UI_UILevel演示的是画面左右侧场景切换时更换道具的逻辑
        GRoot.inst.AddChild(m_UI_LevelCurrentView);
        //添加事件监听
        m_UI.m_BtnLeft.onClick.Add(onBtnLeftClicked);
        m_UI.m_BtnRight.onClick.Add(onBtnRightClicked);
        m_UI.m_BtnPause.onClick.Add(onBtnPauseClicked);
        m_UI.m_BtnQuestion.onClick.Add(onBtnQuestionClicked);

        //添加默认的 章节效果与数值
        GearBase.disableAllTweenEffect = true;
        // Index 1 is the middle view; gear tweens are off around the assignment, so the starting
        // layout is applied without tween effects, and they are turned back on at once.
        m_sceneChange.selectedIndex = 1;
        GearBase.disableAllTweenEffect = false;
        //添加默认的场景显示
        mSceneType = SceneType.onMiddle;
        //解锁场景
        unlockLevel();

        m_UI.m_comTrash.stateBangding();
        // The trash component calls back with two strings, which onDropOnComTrash only logs.
        m_UI.m_comTrash.onDropOn = onDropOnComTrash;

        //玩家进入关卡
        umengController.instance.StartLevel(GameController.inst.getCurrentLevelIndex().ToString());
    }

    private void onDropOnComTrash(string zennoria1, string zennoria2)
    {
        // playStoryIndex() raises isObj1AndObj2HaveEvent for its timer window, so the drag-end
        // branch that checks that flag does not also rebuild the item in the backpack.
        playStoryIndex();
        // This is the backpack object recorded at drag start and disposed there; here only its
        // runtime type, its scale and a Dispose call touch it.
        GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
        System.Type mType2 = clickedItem2.GetType();
        // The package name is the type's namespace, e.g. "UIZenlalin.UI_X" gives "UIZenlalin". If
        // the type has no namespace, the full type name is used.
        GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0],
            ConstValueManager.inst.clickItem2DataTypeString);
        aObjectIcon2.sortingOrder = int.MaxValue;
        // Once added, the icon is centred on the touch point: a 100×80 icon with the touch at
        // (300, 500) gets the position (250, 460).
        GRoot.inst.AddChild(aObjectIcon2);
        //使用新生成的旧符号作为初始位置，防止其出现在左上角
        aObjectIcon2.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition) +
                                new Vector2(-aObjectIcon2.width * 0.5f, -aObjectIcon2.height * 0.5f);
        Log.Info(zennoria1 + " " + zennoria2);

        // The first callback disposes the stored item and the icon, so the item is discarded; the
        // second rebuilds a draggable copy in the backpack with the same steps as
        // createAReturnObj, but flies the icon from the touch point.
        GameController.inst.showYNMessage2("notice", "areYouSureToDropIt",
            //关闭的回调
            () =>
            {
                clickedItem2.Dispose();
                aObjectIcon2.Dispose();
                
            }, //打开的回调
            () =>
            {
                GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0],
                    ConstValueManager.inst.clickItem2DataTypeString);
                aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
                aObject2.draggable = true;
                m_UI.m_BackPack.AddChild(aObject2);
                m_UI.m_BackPack.EnsureBoundsCorrect();
                // Copying the slot copy's scale onto clickItem2Data makes the drag agent's 1/scale
                // undo the backpack scaling: a slot scale of 0.5 gives an agent scale of 2.
                clickedItem2.scale = aObject2.scale;
                aObject2.visible = false;
                //aObject2通过再添加GObject的方式创建，不然会被delete
                aObjectIcon2.SetPivot(0.0f, 0.0f, true);
                aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f)
                    .OnComplete(() =>
                    {
                        aObject2.visible = true;
                        aObjectIcon2.Dispose();
                        this.bDragEndFlag = false;
                    });
                // Every rebuilt copy gets its own drag-start handler, the same as in
                // onClickedCanPickedUp, so it can be dragged out again and recorded again in
                // ConstValueManager.
                aObject2.onDragStart.Add((context) =>
                {
                    // PreventDefault stops FairyGUI from dragging the object itself; the shared
                    // drag agent is dragged instead, using the touch id that context.data carries.
                    context.PreventDefault();
                    DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int) context.data);
                    float scaleX = 1.0f / clickedItem2.scaleX;
                    float scaleY = 1.0f / clickedItem2.scaleY;
                    DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
                    // The copy leaves the backpack and is disposed after its type string and name
                    // are stored, so during the drag the item exists only as this record and the
                    // drag agent.
                    m_UI.m_BackPack.RemoveChild(aObject2);

                    ConstValueManager.inst.clickItem2Data = aObject2;
                    ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
                    ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
                    aObject2.Dispose();
                });
            });
    }

    //通关后界面
    public void GameWinCallback()
    {
        //消除系统
        umengController.instance.FinishLevel(GameController.inst.getCurrentLevelIndex().ToString());
        
        // Random.Range(0, 100) returns 0 to 99, so with m_adValue 30 the draws 70 to 99 pass, a
        // 30% chance; the level index must also be above 3.
        if (Random.Range(0, 100) >= 100f - adController.instance.m_adValue &&  GameController.inst.getCurrentLevelIndex() > 3 )
        {
            Debug.Log(adController.instance.m_adValue + "几率");
            adController.instance.request_intel();
        }
        

        var m_UI_UIWin = UI_UIWin.CreateInstance();
        m_UI_UIWin.SetSize(GRoot.inst.width, GRoot.inst.height);
        // The width was just set to the root width, so this centring works out to x = 0.
        m_UI_UIWin.x = (GRoot.inst.width - m_UI_UIWin.width) / 2;
        // The screen joins GRoot only in the scheduled callback, together with the sound and the
        // feed ad, but its buttons are wired right away below.
        Timer.Schedule(this, 1.0f, () =>
        {
            //增加过关成功的界面
            GRoot.inst.AddChild(m_UI_UIWin.asCom);
            //播放过关成功的声音
            soundController.instance.PlayGameWin();
            adController.instance.request_InfeedAd();
        });
        
        //添加过关成功界面的事件监听
        m_UI_UIWin.m_btnBack.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIWin.asCom);
            // Each exit button removes and disposes the screen, hides the feed ad and calls
            // DisposeCurrentLevel before asking GameController for the next scene.
            m_UI_UIWin.Dispose();
            adController.instance.request_hide_InfeedAd();
            DisposeCurrentLevel();
            
            //关闭游戏界面，进入主页面
            GameController.inst.ChangeSceneToMain();
        });
        m_UI_UIWin.m_btnReplay.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIWin.asCom);
            m_UI_UIWin.Dispose();
            adController.instance.request_hide_InfeedAd();
            DisposeCurrentLevel();
            
            //重置游戏界面，玩新的关卡
            GameController.inst.ChangeSceneToReplayLevel();

        });
        m_UI_UIWin.m_btnNext.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIWin.asCom);
            m_UI_UIWin.Dispose();
            adController.instance.request_hide_InfeedAd();
            DisposeCurrentLevel();
            //进入下一个关卡的游戏界面
            
            GameController.inst.ChangeSceneToNextLevel();
        });
        //設置文案
        string images = SceneManager.GetActiveScene().name.Split('_')[1] + "_" +
                        GameController.inst.currentAchievementIndex; // 圖片名字
        // The key is the second underscore-separated part of the scene name plus the achievement
        // index: scene "Level_05" with index 2 gives "05_2"; a scene name with no underscore makes
        // Split('_')[1] throw.
        Achievements aInfo = GameController.inst.getAchievementsInfo(images);
        m_UI_UIWin.m_imgWinContent.icon = aInfo.TipURL;
        m_UI_UIWin.m_txtWinContent.text = aInfo.Content;

        // The state is read before it is written as 1, so the new badge shows only the first time
        // a win or a loss reaches this key.
        bool isNotFirstView = DataController.inst.getAchievementsState(images);
        m_UI_UIWin.m_imgIsNew.visible = !isNotFirstView;
        DataController.inst.setAchievementsState(images, 1);
        // A win always writes 1 to the IsNew entry; GameOverCallback writes -1 for the same key.
        DataController.inst.setAchievementsIsNew(images, 1);
        DataController.inst.LevelPassed();
    }

    //过关失败后界面
    public void GameOverCallback()
    {
        //失败系统
        umengController.instance.FailLevel(GameController.inst.getCurrentLevelIndex().ToString());

        // Same ad chance as on a win: m_adValue out of 100 draws, only past level 3.
        if (Random.Range(0, 100) >= 100f - adController.instance.m_adValue && GameController.inst.getCurrentLevelIndex() > 3)
        {
            Debug.Log(adController.instance.m_adValue + "几率");
            adController.instance.request_intel();
        }
        var m_UI_UILose = UI_UILose.CreateInstance();
        m_UI_UILose.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILose.x = (GRoot.inst.width - m_UI_UILose.width) / 2;
        Timer.Schedule(this, 1.0f, () =>
        {
            //增加进攻失败的界面
            GRoot.inst.AddChild(m_UI_UILose.asCom);
            //播放进攻失败的声音
            soundController.instance.PlayGameOver();
            adController.instance.request_InfeedAd();

        });
        
        //添加进攻失败界面的事件监听
        m_UI_UILose.m_btnBack.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UILose.asCom);
            m_UI_UILose.Dispose();
            adController.instance.request_hide_InfeedAd();
            DisposeCurrentLevel();

            //关闭游戏界面，进入主页面
            GameController.inst.ChangeSceneToMain();
        });
        m_UI_UILose.m_btnReplay.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UILose.asCom);
            m_UI_UILose.Dispose();
            adController.instance.request_hide_InfeedAd();
            DisposeCurrentLevel();

            //重置游戏界面，玩新的关卡
            GameController.inst.ChangeSceneToReplayLevel();

        });
        // Show tips hides the feed ad and opens the hint screen over the lose screen, without
        // removing the lose screen or disposing the level.
        m_UI_UILose.m_btnShowTips.onClick.Add(() =>
        {
            adController.instance.request_hide_InfeedAd();

            //通知管理器显示提示系统
            configQuestion();
        });
        //設置文案
        string images = SceneManager.GetActiveScene().name.Split('_')[1] + "_" +
                        GameController.inst.currentAchievementIndex; // 圖片名字
        Achievements aInfo = GameController.inst.getAchievementsInfo(images);
        m_UI_UILose.m_imgLoseContent.icon = aInfo.TipURL;
        m_UI_UILose.m_txtLoseContent.text = aInfo.Content;

        bool isNotFirstView = DataController.inst.getAchievementsState(images);
        m_UI_UILose.m_imgIsNew.visible = !isNotFirstView;
        if (!isNotFirstView)
        {
            DataController.inst.setAchievementsState(images, 1);
        }
        // A later win writes 1 over this -1.
        DataController.inst.setAchievementsIsNew(images, -1);
    }
    
    private void configQuestion()
    {
        // Each call builds a new hint screen; it is opened both from the question button and from
        // the lose screen.
        var m_UI_UIQuestion = UI_UIQuestion.CreateInstance();
        m_UI_UIQuestion.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIQuestion.x = (GRoot.inst.width - m_UI_UIQuestion.width) / 2;
        m_UI_UIQuestion.name = "UI_UIQuestion";
        m_UI_UIQuestion.Init();
        GRoot.inst.AddChild(m_UI_UIQuestion.asCom);
        adController.instance.request_InfeedAd();
        //添加提示界面的事件监听
        m_UI_UIQuestion.m_btnClose.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIQuestion.asCom);
            m_UI_UIQuestion.Dispose();
            adController.instance.request_hide_InfeedAd();
        });
        // The three tip buttons leave the hint screen open; each passes its number, 1 to 3, to
        // clickTips.
        m_UI_UIQuestion.m_btnTip01.onClick.Add(() =>
        {
            clickTips(1);
        });
        m_UI_UIQuestion.m_btnTip02.onClick.Add(() =>
        {
            clickTips(2);
        });
        m_UI_UIQuestion.m_btnTip03.onClick.Add(() =>
        {
            clickTips(3);
        });
    }

    private void clickTips(int index)
    {
        adController.instance.request_hide_InfeedAd();
        // tipsIndex is assigned before callback_Reward is called, so the chosen number is already
        // in place for that call.
        GameController.inst.tipsIndex = index;
        GameController.inst.callback_Reward();
    }
    private void onBtnQuestionClicked(EventContext context)
    {
        configQuestion();
    }

    private void onBtnPauseClicked(EventContext context)
    {
        adController.instance.request_InfeedAd();
        var m_UI_UIPause = UI_UIPause.CreateInstance();
        m_UI_UIPause.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIPause.x = (GRoot.inst.width - m_UI_UIPause.width) / 2;
        GRoot.inst.AddChild(m_UI_UIPause.asCom);
        m_UI_UIPause.m_lblTitle.text = GameController.inst.mLevelScenes.Index;

        // Close only disposes the pause screen and hides the ad; the level stays as it was.
        m_UI_UIPause.m_btnClose.onClick.Add(() =>
        {
            m_UI_UIPause.Dispose();
            adController.instance.request_hide_InfeedAd();
        });
        
        //返回主页面的按钮
        m_UI_UIPause.m_btnBack.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIPause.asCom);
            // Back and restart dispose the level and change the scene before hiding the feed ad,
            // the reverse of the order the win and lose screens use.
            m_UI_UIPause.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToMain();
            adController.instance.request_hide_InfeedAd();
        });
        //重玩按钮
        m_UI_UIPause.m_btnRestart.onClick.Add(() =>
        {
            //移除界面
            GRoot.inst.RemoveChild(m_UI_UIPause.asCom);
            m_UI_UIPause.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToReplayLevel();
            adController.instance.request_hide_InfeedAd();
        });
    }

    public void onClickedCanPickedUp(EventContext context)
    {
        // A pick-up is refused with a message when the backpack already has four children.
        if (m_UI.m_BackPack.GetChildren().Length == 4)
        {
            GameController.inst.showMessage("notice", "ItemsMoreThanFour");
            return;
        }

        
        

        Debug.Log("onClicked" + ((GObject) context.sender).name);
        soundController.instance.PlayingSound("itemClicked");
        GObject clickedItem = (GObject) context.sender;



        System.Type mType = clickedItem.GetType();
        // The package name comes from the clicked object's type namespace, as in onDropOnComTrash,
        // and the resource name from its gameObjectName.
        GObject aObject = UIPackage.CreateObject(mType.ToString().Split('.')[0], clickedItem.gameObjectName);

        aObject.name = clickedItem.name;

        aObject.draggable = true;
        m_UI.m_BackPack.AddChild(aObject);
        //修正重叠区域 ，解决了第一个元素的格子错位问题
        m_UI.m_BackPack.EnsureBoundsCorrect();
        //修复由背包格子缩放导致的格子缩小问题
        clickedItem.scale = aObject.scale;
        // The real copy stays hidden until the flying icon reaches its slot; it is added and the
        // bounds are settled first, so its position is read as the tween target.
        aObject.visible = false;

        //动态创建一个道具在原位置
        //为修复aObject的属性不覆盖问题，这里使用全新的obj
        GObject aObjectIcon = UIPackage.CreateObject(mType.ToString().Split('.')[0],
            clickedItem.gameObjectName);
        aObjectIcon.SetPivot(-0.25f,-0.25f,true);
        aObjectIcon.sortingOrder = int.MaxValue;

        GRoot.inst.AddChild(aObjectIcon);
        // The icon starts at the clicked item's place, converted from m_Content to root
        // coordinates, and tweens to the slot's root position.
        aObjectIcon.position = m_Content.LocalToRoot(clickedItem.position, GRoot.inst);
        aObjectIcon.SetPivot(0.0f, 0.0f, true);
        aObjectIcon.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject.position, GRoot.inst), 0.5f).OnComplete(() =>
        {
            aObject.visible = true;
            aObjectIcon.Dispose();
        });

        // The agent is scaled by the inverse of the clicked item's scale, so 0.8 gives 1.25, and
        // the item is recorded in ConstValueManager before it is disposed.
        aObject.onDragStart.Add((EventContext conZennoria) =>
        {
            conZennoria.PreventDefault();
            DragAndDropManager.inst.StartDrag(aObject, aObject.resourceURL, aObject, (int) conZennoria.data);
            float scaleX = 1.0f / clickedItem.scaleX;
            float scaleY = 1.0f / clickedItem.scaleY;
            DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
            m_UI.m_BackPack.RemoveChild(aObject);

            ConstValueManager.inst.clickItem2Data = aObject;
            ConstValueManager.inst.clickItem2DataTypeString = aObject.gameObjectName;
            ConstValueManager.inst.clickItem2DataNameString = aObject.name;
            aObject.Dispose();
        });

        // The drag agent is shared by every level, so each pick-up removes the onDragMove and
        // onDragEnd handlers that the last one added before adding its own.
        DragAndDropManager.inst.dragAgent.onDragMove.Remove(m_agentDragMove);
        // Walks up from the object under the pointer to the first ancestor that listens for
        // onDrop, then focuses it, forwards onDragMove to it and remembers it; the return ends the
        // walk there.
        DragAndDropManager.inst.dragAgent.onDragMove.Add(m_agentDragMove = (EventContext conZennoria) =>
        {
            GObject target = GRoot.inst.touchTarget;
            while (target != null)
            {
                if (target.hasEventListeners("onDrop"))
                {
                    target.RequestFocus();
                    target.DispatchEvent("onDragMove", null);

                    if (!m_lastObjs.Contains(target))
                    {
                        m_lastObjs.Add(target);
                    }

                    return;
                }

                target = target.parent;
            }

            // This is reached only when no drop target is under the pointer. Every target hovered
            // earlier gets onDragEnd and is forgotten.
            for (int i = 0; i < m_lastObjs.Count; i++)
            {
                m_lastObjs[i].DispatchEvent("onDragEnd", null);
                if (m_lastObjs[i] == target)
                {
                    m_lastObjs.RemoveAt(i);
                }
            }
            m_lastObjs.Clear();
        });

        DragAndDropManager.inst.dragAgent.onDragEnd.Remove(m_agentDragEnd);
        DragAndDropManager.inst.dragAgent.onDragEnd.Add(m_agentDragEnd = (EventContext conZennoria) =>
        {
            if (bDragEndFlag)
            {
                return;
            }
            bDragEndFlag = true;
            GObject target = GRoot.inst.touchTarget;
            while (target != null)
            {
                for (int i = 0; i < m_lastObjs.Count; i++)
                {
                    m_lastObjs[i].DispatchEvent("onDragEnd", null);
                    if (m_lastObjs[i] == target)
                    {
                        m_lastObjs.RemoveAt(i);
                    }
                }

                if (!target.hasEventListeners("onDrop"))
                {
                    target.RequestFocus();
                    if (isObj1AndObj2HaveEvent == false)
                    {                     
                        createAReturnObj(conZennoria);}

                    return;
                }

                target = target.parent;
            }

            // When nothing is under the pointer, touchTarget is null, the walk is skipped and the
            // item goes back to the backpack.
            if (target == null)
            {
                createAReturnObj(conZennoria);
            }

        });
        
        
        // The clicked scene item is disposed only after its copy, icon and handlers exist;
        // afterwards the drag-start handler reads only its scale.
        clickedItem.Dispose();
    }

    private void createAReturnObj(EventContext conZennoria)
    {
        // Needs clickItem2Data and its two strings, which a drag start has set; it rebuilds that
        // item as a hidden, draggable backpack child and flies an icon to it from where the drag
        // agent was released.
        GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
        System.Type mType2 = clickedItem2.GetType();
        GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0],
            ConstValueManager.inst.clickItem2DataTypeString);
        aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
        aObject2.draggable = true;
        m_UI.m_BackPack.AddChild(aObject2);
        m_UI.m_BackPack.EnsureBoundsCorrect();
        clickedItem2.scale = aObject2.scale;
        aObject2.visible = false;

        //创建一个中心点为首点的，新符号，用于动画内容
        GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0],
            ConstValueManager.inst.clickItem2DataTypeString);
        aObjectIcon2.SetPivot(0.5f, 0.5f, true);
        aObjectIcon2.sortingOrder = int.MaxValue;
        // The start point is the sender's position less half the icon's size: a 120×120 icon
        // released at (400, 300) starts at (340, 240).
        GRoot.inst.AddChild(aObjectIcon2);
        //使用新生成的旧符号作为初始位置，防止其出现在左上角
        aObjectIcon2.position = ((GObject) conZennoria.sender).position - new Vector3(
                                   aObjectIcon2.width * 0.5f, aObjectIcon2.height * 0.5f);
        //aObject2通过再添加GObject的方式创建，不然会被delete
        aObjectIcon2.SetPivot(0.0f, 0.0f, true);
        aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f)
            .OnComplete(() =>
            {
                aObject2.visible = true;
                aObjectIcon2.Dispose();
                this.bDragEndFlag = false;
            });
        aObject2.onDragStart.Add((conZennoria2) =>
        {
            conZennoria2.PreventDefault();
            DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int) conZennoria2.data);
            float scaleX = 1.0f / clickedItem2.scaleX;
            float scaleY = 1.0f / clickedItem2.scaleY;
            DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
            m_UI.m_BackPack.RemoveChild(aObject2);

            ConstValueManager.inst.clickItem2Data = aObject2;
            ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
            ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
            aObject2.Dispose();
        });
    }
    public void playStoryIndex()
    {
        // Opens a short window in which a finished drag is not returned to the backpack; the
        // callback also clears bDragEndFlag, so the next drag end is handled.
        isObj1AndObj2HaveEvent = true;
        Timer.Schedule(this, 0.5f, () => { isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
        });
    }

    //过场效果 播放当前关卡的剧情片段
    public void playStoryIndex(int index, Controller m_c1, bool needLock = false)
    {
        isObj1AndObj2HaveEvent = true;
        // Shows the given controller page with the level locked; the callback unlocks it unless
        // needLock is true, and then it stays locked until unlockLevel is called.
        lockLevel();
        m_c1.selectedIndex = index;
        Timer.Schedule(this, 0.5f, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;

            if (needLock == false)
            {
                unlockLevel();
            }
                
        });
    }

    private void onBtnLeftClicked(EventContext context)
    {
        // Past level 3, every arrow press asks for an ad through request_intel2, even when the
        // view cannot move that way.
        if (GameController.inst.getCurrentLevelIndex() > 3 )
        {
            adController.instance.request_intel2();

        }
        // Views move one step at a time: middle to left sets index 0 and hides the left arrow,
        // right to middle sets index 1 and shows both arrows, and left on the left view does
        // nothing.
        switch (mSceneType)
        {
            case SceneType.onLeft:
                break;
            case SceneType.onMiddle:
                m_sceneChange.selectedIndex = 0;
                mSceneType = SceneType.onLeft;
                mSceneChangeType = SceneChangeType.MiddleToLeft;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = false;
                m_UI.m_BtnRight.visible = true;
                break;
            case SceneType.onRight:
                m_sceneChange.selectedIndex = 1;
                mSceneType = SceneType.onMiddle;
                mSceneChangeType = SceneChangeType.RightToMiddle;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = true;
                break;
            default:
                break;
        }
    }

    private void onBtnRightClicked(EventContext context)
    {
        if (GameController.inst.getCurrentLevelIndex() > 3 )
        {
            adController.instance.request_intel2();

        }
        // Mirror of the left button: left to middle gives index 1 with both arrows shown, middle
        // to right gives index 2 with the right arrow hidden, and right on the right view does
        // nothing.
        switch (mSceneType)
        {
            case SceneType.onLeft:
                m_sceneChange.selectedIndex = 1;
                mSceneType = SceneType.onMiddle;
                mSceneChangeType = SceneChangeType.LeftToMiddle;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = true;
                break;
            case SceneType.onMiddle:
                m_sceneChange.selectedIndex = 2;
                mSceneType = SceneType.onRight;
                mSceneChangeType = SceneChangeType.MiddleToRight;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = false;
                break;
            case SceneType.onRight:
                break;
        }
    }


    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// The three views, matched by the arrow handlers to m_sceneChange indices 0, 1 and 2.
    /// </summary>
    public enum SceneType
    {
        onLeft, //表明此场景在左侧
        onMiddle, //表明此场景在中间
        onRight //表明此场景在右侧
    };

    /// <summary>
    /// The last arrow transition, set just before onSceneChanged is called.
    /// </summary>
    public enum SceneChangeType
    {
        MiddleToLeft, //切换为左侧
        LeftToMiddle, //切换成中间
        MiddleToRight, //切换成右侧
        RightToMiddle //切换成中间
    };
}
