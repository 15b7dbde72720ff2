/*
 * Builds a full-screen FairyGUI level view in Awake and hands its block, UI, scene-change and
 * content parts to the LevelController on the same GameObject. Start then wires the scene objects:
 * opening the fridge, wardrobe or safe toggles the items inside, and drops on the dog or the safe
 * advance the story through playStoryIndex on the content controller m_c1. Start relies on
 * m_LevelController and m_OnClickedCanPickedUp having been set by initLevel during Awake. Every
 * pickable item shares the controller's one click handler, and transitions t4 and t3 reach the
 * controller's win and game-over callbacks through hooks.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using Spine.Unity;

public class LevelJiHeJiGuan : MonoBehaviour {

	public enum StoryState
	{
		init,
		dogItem01,
		dogItem02,
		gameover,
		gamewin
	}

	UIZenlalin.UI_LevelJiHeJiGuan m_UI_LevelCurrent;
	LevelController m_LevelController;
	StoryState mStoryState;

	EventCallback1 m_OnClickedCanPickedUp;

	void Awake () 
	{
		m_UI_LevelCurrent = UIZenlalin.UI_LevelJiHeJiGuan.CreateInstance ();
		m_UI_LevelCurrent.SetSize (GRoot.inst.width,GRoot.inst.height);
		// Centres the view horizontally; when SetSize keeps the root width, for example 1136 and
		// 1136, x works out to 0.
		m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
		initLevel ();

	}

	void disposeCurrentLevel()
	{
		GRoot.inst.RemoveChild (m_UI_LevelCurrent);
		m_UI_LevelCurrent.Dispose ();
	}

	void initLevel()
	{
		// The controller gets disposeCurrentLevel and onSceneChanged as callbacks, so it decides
		// when this view is removed and disposed.
		GetComponent<LevelController>().binglevel (m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
		m_LevelController =GetComponent<LevelController> ();

		// One delegate instance is kept so that the same handler is added to every pickable item
		// in Start.
		m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

		mStoryState = StoryState.init;

		// Content controller m_c1 starts on page 0 before any story step is played.
		m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
	
	}
		
	void Start () 
	{
		{
			// The ham stays hidden until onOpenBaoXianGui shows it, which requires the socket to
			// be on.
			m_UI_LevelCurrent.m_Content.m_huotui.visible = false;

			// Each object's flags are assigned before its stateBangding call and its callbacks
			// after; new objects follow the same order.
			m_UI_LevelCurrent.m_Content.m_bingxiang.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_bingxiang.stateBangding ();
			m_UI_LevelCurrent.m_Content.m_bingxiang.isUpContainThings = true;

			m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiang = onOpenbingxiang;
			m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiangUp = onOpenbingxiangUp;

		
			m_UI_LevelCurrent.m_Content.m_yigui.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_yigui.isNeedClose = true;
			m_UI_LevelCurrent.m_Content.m_yigui.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_yigui.onOpen = onOpenyigui;


			m_UI_LevelCurrent.m_Content.m_chatou.stateBangding ();	
			// The socket's on/off state is forwarded to the safe as isChaTou.
			m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;

			m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

			m_UI_LevelCurrent.m_Content.m_baoxiangui.stateBangding();
			m_UI_LevelCurrent.m_Content.m_baoxiangui.onDropOn = onDropOnBaoXianGui;

			m_UI_LevelCurrent.m_Content.m_baoxiangui.onOpen = onOpenBaoXianGui;
			m_UI_LevelCurrent.m_Content.m_baoxiangui.canNotOpen = canNotOpenBaoXianGui;


			m_UI_LevelCurrent.m_Content.m_itemSanJiao.onClick.Add (m_OnClickedCanPickedUp);
		    m_UI_LevelCurrent.m_Content.m_itemYuan.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_itemFang.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_itemYuan2.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_itemDuoBian01.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_itemDuoBian02.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_huotui.onClick.Add (m_OnClickedCanPickedUp);

			// Reaching the named hook in each transition calls the controller's win or game-over
			// callback.
			m_UI_LevelCurrent.m_Content.m_t4.SetHook ("gamewin", m_LevelController.GameWinCallback);
			m_UI_LevelCurrent.m_Content.m_t3.SetHook ("gameover", m_LevelController.GameOverCallback);
		}
	}

	void canNotOpenBaoXianGui()
	{
		GameController.inst.showMessage ("notice", "cannotopenbaoxiangui");
	}

	void isTrunOnChatou(bool obj)
	{
		m_UI_LevelCurrent.m_Content.m_baoxiangui.isChaTou = obj;
	}

	void onDropOnBaoXianGui(string obj1, string obj2)
	{
		Debug.Log ("onDropOnBaoXianGui: " + obj1 + " Droped On : " + obj2);

		// Each accepted shape advances the story with the argument-less playStoryIndex and tells
		// the safe which shape landed. Any other name, such as itemYuan2, is ignored.
		if (obj1 == "itemYuan") {
			m_LevelController.playStoryIndex ();
			m_UI_LevelCurrent.m_Content.m_baoxiangui.dropedYuan ();

		} else if (obj1 == "itemFang") {
			m_LevelController.playStoryIndex ();
			m_UI_LevelCurrent.m_Content.m_baoxiangui.dropedFang ();

		} else if (obj1 == "itemSanJiao") {
			m_LevelController.playStoryIndex ();
			m_UI_LevelCurrent.m_Content.m_baoxiangui.dropedSanJiao ();

		} else if (obj1 == "itemDuoBian02") {
			m_LevelController.playStoryIndex ();
			m_UI_LevelCurrent.m_Content.m_baoxiangui.dropedDuoBian02 ();
		}
	}

	void onOpenBaoXianGui(bool bFlag)
	{
		// The ham follows the safe's open flag only while the socket is On. Otherwise its
		// visibility is left unchanged, and the write is skipped once the ham is disposed.
		if (m_UI_LevelCurrent.m_Content.m_chatou.mChaTouState == UIZenlalin.UI_chatou.ChaTouState.On) {
			if (!m_UI_LevelCurrent.m_Content.m_huotui.isDisposed) {
				m_UI_LevelCurrent.m_Content.m_huotui.visible = bFlag;
			}
		}
	}

	void onOpenyigui(bool bFlag)
	{
		if (!m_UI_LevelCurrent.m_Content.m_itemFang.isDisposed)
			m_UI_LevelCurrent.m_Content.m_itemFang.visible = bFlag;
	}

	void onDropOnDogIdle(string obj1, string obj2)
	{
		Debug.Log ("onDropOnDogIdle: " + obj1 + " Droped On : " + obj2);

		// Dog drops map to content steps: itemYuan2 gives 1, itemDuoBian01 gives 2, itemDuoBian02
		// gives 3 with achievement -1, and huotui gives 4 with achievement 1. Only the huotui step
		// passes true as the last argument.
		if (obj1 == "itemYuan2") 
		{
			soundController.instance.PlayingSound ("dog2");

			m_LevelController.playStoryIndex (1, m_UI_LevelCurrent.m_Content.m_c1, false);

		} 
		else if (obj1 == "itemDuoBian01") 
		{
			soundController.instance.PlayingSound ("dog2");

			m_LevelController.playStoryIndex (2, m_UI_LevelCurrent.m_Content.m_c1, false);

		} 
		else if (obj1 == "itemDuoBian02") 
		{

			// The poison sound and animation wait 0.75 s, while playStoryIndex below runs at once,
			// so step 3 begins before the animation.
			DOTween.Sequence()
				.AppendInterval(0.75f)
				.AppendCallback(() =>
					{
						soundController.instance.PlayingSound("dogzhongdu");

						m_UI_LevelCurrent.m_Content.m_dogzhongdu.play_dogzhongdu();
					}
				)
				.Play ();

			GameController.inst.currentAchievementIndex = -1;

			m_LevelController.playStoryIndex (3, m_UI_LevelCurrent.m_Content.m_c1, false);
		} 

		else if (obj1 == "huotui") 
		{
			soundController.instance.PlayingSound ("dog2");
			GameController.inst.currentAchievementIndex = 1;

			m_LevelController.playStoryIndex (4, m_UI_LevelCurrent.m_Content.m_c1, true);

		}
	}

	void onOpenbingxiangUp(bool bFlag)
	{
		// Opening the fridge's upper part shows or hides itemYuan, unless it has already been
		// disposed.
		if (!m_UI_LevelCurrent.m_Content.m_itemYuan.isDisposed)
			m_UI_LevelCurrent.m_Content.m_itemYuan.visible = bFlag;
	}

	void onOpenbingxiang(bool bFlag)
	{
	}

	void onSceneChanged()
	{
		switch (GetComponent<LevelController> ().mSceneChangeType) {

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

	void Update () 
	{

	}
}
