/*
 * Runs the startup screen. Awake registers the UIZenlalin package and its bindings. Start sets
 * input, frame rate and default font, shows UI_UILogo full-screen with the app version, and starts
 * game data from Prefs.InitState. A DOTween sequence waits 2 seconds, then opens the main scene if
 * Prefs.IsHelpPlayed is set or the help scene if not, and 0.5 seconds later removes and disposes
 * the logo.
 */
using ETModel;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FairyGUI;

public class AppEnterSceneController : MonoBehaviour
{

    
    UIZenlalin.UI_UILogo m_UI_UILogo;

    // Use this for initialization
    void Awake()
    {
        // The package must be added before any CreateInstance call, and Awake runs before the
        // Start that creates UI_UILogo.
        UIPackage.AddPackage("UIZenlalin");
        UIZenlalin.UIZenlalinBinder.BindAll();
    }

    // Use this for initialization
    void Start()
    {
        
        Input.multiTouchEnabled = false;
        Application.targetFrameRate = 60;
        UIConfig.defaultFont = "UIZenlalin_le2sd121";

        m_UI_UILogo = UIZenlalin.UI_UILogo.CreateInstance();
        m_UI_UILogo.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILogo.x = (GRoot.inst.width - m_UI_UILogo.width) / 2;
        GRoot.inst.AddChild(m_UI_UILogo.asCom);

        m_UI_UILogo.m_LabelVersionNumber.text = "v " + Application.version;

        DOTween.Sequence().AppendInterval(2).AppendCallback(() =>
        {
            if (Prefs.IsHelpPlayed)
            {
                GameController.inst.ChangeSceneToMain();
            }
            else
            {
                GameController.inst.ChangeSceneToHelp();
            }
        }).AppendInterval(0.5f).AppendCallback(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UILogo);
            m_UI_UILogo.Dispose();
        }).Play();



// Runs at once in Start, about 2 seconds before the sequence above changes scene.
DataController.inst.InitGame(Prefs.InitState);
    }

    // Update is called once per frame
    void Update()
    {

    }
    

}
