/*
 * Runs a timed cutscene. It picks the audio, records in Prefs that the ManHua01, ManHua02 or Help
 * scene has been seen, and counts waitTime down once per second on a text board. The skip button
 * is shown after three seconds. When the countdown reaches zero it calls callback_skip, the public
 * method that picks the next scene.
 */
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using ETModel;
using FairyGUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using UIZenlalin;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class manhuaController : MonoBehaviour
{
    public int willGoToLevel = 0;

    public int waitTime;
    /// <summary>
    /// Set by callback_skip and checked on both sides of the one-second wait, so a skip during the
    /// wait stops the countdown from calling callback_skip a second time.
    /// </summary>
    private bool isBreak;
    public Text timeBoard;
    public GameObject canvas;
    public bool musicend;


    public Button btnSkip;
    public GameObject spineOBJ;

    // Start is called before the first frame update
    void Start()
    {
        timeBoard.text = waitTime.ToString();
        // play audio
        if (musicend)
        {
            soundController.instance.StopBGM();
            soundController.instance.PlayingSound("end");
        }
        else
        {
            soundController.instance.PlayBGM();

        }
        if (SceneManager.GetActiveScene().name == "ManHua01")
        {
            Prefs.IsStory01Played = true;
        }
        else     if (SceneManager.GetActiveScene().name == "ManHua02")
        {
            Prefs.IsStory02Played = true;
        }
        else if (SceneManager.GetActiveScene().name == "Help")
        {
            Prefs.IsHelpPlayed = true;
        }

        StopCoroutine(startTime());
        StartCoroutine(startTime());

        // A DOTween sequence acts as a three-second timer before the skip button is activated.
        DOTween.Sequence().AppendInterval(3).AppendCallback(() => { btnSkip.gameObject.SetActive(true); }).Play();

    }

    // Update is called once per frame
    void Update()
    {

    }

    public IEnumerator startTime()
    {

        // Example: waitTime 3 shows 3, then 2, 1 and 0 one second apart, and the step that reaches
        // 0 calls callback_skip. A start value of 0 still waits one second, reaches -1 and skips.
        while (waitTime >= 0)
        {
            if (isBreak)
            {
                break;
            }
            yield return new WaitForSeconds(1);
            if (isBreak)
            {
                break;
            }
            waitTime--;
            timeBoard.text = waitTime.ToString();
            if (waitTime <= 0)
            {
                callback_skip();
                break;
            }
        }

    }

    public void callback_skip()
    {
        spineOBJ.SetActive(false);
        canvas.SetActive(false);
        isBreak = true;
        // 如果是从故事列表跳转的，则跳转回故事列表，并且跳到下面
        if (GameController.inst.isFromStoryList)
        {
            GameController.inst.ChangeSceneToMain();
 
        }
        else if (willGoToLevel == 0)
        {
            GameController.inst.ChangeSceneToMain();
        }
        else
        {
            // Any non-zero willGoToLevel is passed to ChangeSceneToLevel as text, the same string
            // form of level number that the main menu passes.
            GameController.inst.ChangeSceneToLevel(willGoToLevel.ToString());
        }
    }

}
