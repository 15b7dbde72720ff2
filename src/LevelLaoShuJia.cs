/*
 * Builds and binds a full-screen level view like its sibling levels, then wires a fridge, cabinet,
 * socket, dog, poisoned-dog view and mouse hole in Start. Opening the fridge reveals the dumogu
 * item, and both mushrooms use the controller's shared pickup click handler. Dropping a mushroom
 * on the dog drives two controllers, the dog's own m_c1 and the content's m_c1, and sets the
 * achievement index. Clicking the mouse hole sets achievement -1 and plays content step 2.
 * Transitions t1 and t3 hook game over, and t2 hooks game win.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using Spine.Unity;

public class LevelLaoShuJia : MonoBehaviour {

	public enum StoryState
	{
		init,
		gameover,
		gamewin
	}

	UIZenlalin.UI_LevelLaoShuJia m_UI_LevelCurrent;
	LevelController m_LevelController;
	StoryState mStoryState;

	EventCallback1 m_OnClickedCanPickedUp;
	void Awake () 
	{
		m_UI_LevelCurrent = UIZenlalin.UI_LevelLaoShuJia.CreateInstance ();
		m_UI_LevelCurrent.SetSize (GRoot.inst.width,GRoot.inst.height);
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
		GetComponent<LevelController>().binglevel (m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
		m_LevelController =GetComponent<LevelController> ();

		m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

		mStoryState = StoryState.init;

		// Content controller begins on page 0 so no story step is shown at load.
		m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
	
	}
		
	void Start () 
	{
		{
			m_UI_LevelCurrent.m_Content.m_bingxiang.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_bingxiang.stateBangding ();
			m_UI_LevelCurrent.m_Content.m_bingxiang.onOpenbingxiang = onOpenbingxiang;


			m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_guizi.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;


			m_UI_LevelCurrent.m_Content.m_chatou.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;


			m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

			// The poisoned dog gets no drop handler; it is only driven through play_dogzhongdu in
			// onDropOnDogIdle.
			m_UI_LevelCurrent.m_Content.m_dogzhongdu.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_dogzhongdu.stateBangding ();	


			m_UI_LevelCurrent.m_Content.m_laoshudong.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_laoshudong.stateBangding();
			m_UI_LevelCurrent.m_Content.m_laoshudong.onClicked = onClickedLaoShuDong;

			m_UI_LevelCurrent.m_Content.m_dumogu.onClick.Add (m_OnClickedCanPickedUp);
			m_UI_LevelCurrent.m_Content.m_suoxiaogu.onClick.Add (m_OnClickedCanPickedUp);

			// Two transitions lead to game over and one to game win, each calling the controller
			// when its hook is reached.
			m_UI_LevelCurrent.m_Content.m_t1.SetHook ("gameover", m_LevelController.GameOverCallback);
			m_UI_LevelCurrent.m_Content.m_t2.SetHook ("gamewin", m_LevelController.GameWinCallback);
			m_UI_LevelCurrent.m_Content.m_t3.SetHook ("gameover", m_LevelController.GameOverCallback);

		}

	}

	void isTrunOnChatou(bool obj)
	{
	}

	void onClickedLaoShuDong()
	{

		// The sound waits 1.0 s, while the story step below starts at once.
		DOTween.Sequence()
			.AppendInterval(1.0f)
			.AppendCallback(() =>
				{
					soundController.instance.PlayingSound("pia");
				}
			)
			.Play();


		GameController.inst.currentAchievementIndex = -1;
		m_LevelController.playStoryIndex (2, m_UI_LevelCurrent.m_Content.m_c1, true);
	}

	void onDropOnDogIdle(string obj1 , string obj2)
	{
		Debug.Log ("onDropOnDogIdle: " + obj1 + " Droped On : " + obj2);

		if (obj1 == "dumogu") {

			soundController.instance.PlayingSound ("dogzhongdu");

			m_UI_LevelCurrent.m_Content.m_dogzhongdu.play_dogzhongdu ();

			GameController.inst.currentAchievementIndex = -2;
			// dumogu sets the dog's controller to step 2 and the content to step 3 with
			// achievement -2. suoxiaogu sets them to 3 and 4 with achievement 1.
			m_LevelController.playStoryIndex (2, m_UI_LevelCurrent.m_Content.m_dogidle.m_c1, true);
			m_LevelController.playStoryIndex (3, m_UI_LevelCurrent.m_Content.m_c1, true);
		} else if (obj1 == "suoxiaogu") {
			GameController.inst.currentAchievementIndex = 1;
			m_LevelController.playStoryIndex (3, m_UI_LevelCurrent.m_Content.m_dogidle.m_c1, true);
			m_LevelController.playStoryIndex (4, m_UI_LevelCurrent.m_Content.m_c1, true);

			DOTween.Sequence ()
				.AppendInterval (1.2f)
				.AppendCallback (() =>
					{
						// After 1.2 s, calls the left button's click listeners as though it had
						// been tapped.
						m_LevelController.m_UI.m_BtnLeft.onClick.Call ();
					}
				).Play ();

		}
	}



	void onOpenguizi(bool obj)
	{
	}
		
	void onOpenbingxiang(bool obj)
	{
		// The fridge's open state sets dumogu visibility, skipped once dumogu is disposed.
		if (!m_UI_LevelCurrent.m_Content.m_dumogu.isDisposed)
			m_UI_LevelCurrent.m_Content.m_dumogu.visible = obj;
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
