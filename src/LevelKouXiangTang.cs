/*
 * Sets up a level the same way as its sibling levels: builds a full-screen FairyGUI view, binds it
 * to the LevelController on the same GameObject, and wires the scene objects in Start. Opening the
 * cabinet reveals the gum, which starts hidden, and the gum and plastic bag share the controller's
 * pickup click handler. Dropping the bag on the trash can sets isSuLiaoDaiOnLaJiTong, and that
 * flag later decides which story step and achievement value follow when the gum is dropped on the
 * boy on the sofa. Transitions t2 and t1 hook into the controller's win and game-over callbacks.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using Spine.Unity;

public class LevelKouXiangTang : MonoBehaviour {

	public enum StoryState
	{
		init,
		gameover,
		gamewin
	}

	UIZenlalin.UI_LevelKouXiangTang m_UI_LevelCurrent;
	LevelController m_LevelController;
	StoryState mStoryState;

	EventCallback1 m_OnClickedCanPickedUp;

	void Awake () 
	{
		m_UI_LevelCurrent = UIZenlalin.UI_LevelKouXiangTang.CreateInstance ();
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
		// The controller receives disposeCurrentLevel and onSceneChanged, so teardown and
		// scene-change handling are driven from there.
		GetComponent<LevelController>().binglevel (m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
		m_LevelController =GetComponent<LevelController> ();

		m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

		mStoryState = StoryState.init;

		m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
	
	}
		
	void Start () 
	{
		{
			// The gum is hidden until onOpenguizi shows it when the cabinet opens.
			m_UI_LevelCurrent.m_Content.m_kouxiangtang.visible = false;

			m_UI_LevelCurrent.m_Content.m_dogidle.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_dogidle.onDropOn = onDropOnDogIdle;

			m_UI_LevelCurrent.m_Content.m_boysitonshafa.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_boysitonshafa.onDropOn = onDropOnBoySitOnShaFa;

			m_UI_LevelCurrent.m_Content.m_lajitong.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_lajitong.onDropOn = onDropOnLaJiTong;


			m_UI_LevelCurrent.m_Content.m_guizi.isOnDropOn = false;
			m_UI_LevelCurrent.m_Content.m_guizi.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_guizi.onOpen = onOpenguizi;

			m_UI_LevelCurrent.m_Content.m_chatou.stateBangding ();	
			m_UI_LevelCurrent.m_Content.m_chatou.isTrunOn = isTrunOnChatou;


			m_UI_LevelCurrent.m_Content.m_kouxiangtang.onClick.Add (m_OnClickedCanPickedUp);
		    m_UI_LevelCurrent.m_Content.m_suliaodai.onClick.Add (m_OnClickedCanPickedUp);


			// t2 reaching "gamewin" and t1 reaching "gameover" call the matching controller
			// callbacks.
			m_UI_LevelCurrent.m_Content.m_t2.SetHook ("gamewin", m_LevelController.GameWinCallback);
			m_UI_LevelCurrent.m_Content.m_t1.SetHook ("gameover", m_LevelController.GameOverCallback);
		}
	}

	/// <summary>
	/// Starts false and is only ever set to true in this class; nothing here resets it.
	/// </summary>
	bool isSuLiaoDaiOnLaJiTong;
	void onDropOnLaJiTong(string obj1, string obj2)
	{
		// Only the plastic bag counts. It records the flag and plays content step 3 with false as
		// the last argument.
		if (obj1 == "suliaodai")
		{
			isSuLiaoDaiOnLaJiTong = true;

			m_LevelController.playStoryIndex (3, m_UI_LevelCurrent.m_Content.m_c1, false);
		}
	}
		
	void isTrunOnChatou(bool obj)
	{
	}

	void onOpenguizi(bool bFlag)
	{
		// Cabinet open state drives gum visibility until the gum is disposed.
		if (!m_UI_LevelCurrent.m_Content.m_kouxiangtang.isDisposed)
			m_UI_LevelCurrent.m_Content.m_kouxiangtang.visible = bFlag;
	}

	void onDropOnBoySitOnShaFa(string obj1, string obj2)
	{
		if (obj1 == "kouxiangtang")
		{
			// Without the bag in the trash, the drop plays step 1 and sets achievement -1. With
			// it, the drop plays step 2 and sets achievement 1. Both paths pass true and play the
			// same sounds.
			if(!isSuLiaoDaiOnLaJiTong)
			{
				soundController.instance.PlayingSound ("jiao");

				// The second sound waits 1.4 s after the first, while the story step starts
				// immediately.
				DOTween.Sequence()
					.AppendInterval(1.4f)
					.AppendCallback(() =>
						{
							soundController.instance.PlayingSound ("kouxiangtang");
						}
					)
					.Play();

				GameController.inst.currentAchievementIndex = -1;

				m_LevelController.playStoryIndex (1, m_UI_LevelCurrent.m_Content.m_c1, true);
			}else
			{
				soundController.instance.PlayingSound ("jiao");

				DOTween.Sequence()
					.AppendInterval(1.4f)
					.AppendCallback(() =>
						{
							soundController.instance.PlayingSound ("kouxiangtang");
						}
					)
					.Play();				

				GameController.inst.currentAchievementIndex = 1;

				m_LevelController.playStoryIndex (2, m_UI_LevelCurrent.m_Content.m_c1, true);

			}

		}

	}


	void onDropOnDogIdle(string arg1, string arg2)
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
