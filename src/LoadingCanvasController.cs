using ETModel;
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using FairyGUI;

/// <summary>
/// Persistent singleton that owns one full-screen wait pane shown above all other UI.
/// </summary>
public class LoadingCanvasController : MonoBehaviour
{
    private GObject _modalWaitPane;
    private int _showCount;
    public static LoadingCanvasController instance;

    // Use this for initialization
    void Awake()
    {
        //Check if instance already exists
        if (instance == null)

            //if not, set instance to this
            instance = this;

        //If instance already exists and it's not this:
        else if (instance != this)

            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of this controller.
            Destroy(gameObject);

        //Sets this to not be destroyed when reloading scene
        DontDestroyOnLoad(gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }

    public void showLoading()
    {
        {
            // The pane is rebuilt after hideLoading disposes it, because the field still points at
            // the disposed object.
            if (_modalWaitPane == null || _modalWaitPane.isDisposed)
            {

                _modalWaitPane = UIPackage.CreateObjectFromURL(UIZenlalin.UI_UILoading.URL);
                _modalWaitPane.SetHome(GRoot.inst);
                _modalWaitPane.SetSize(GRoot.inst.width, GRoot.inst.height);
                // Keeps the pane the size of the root when the screen size changes.
                _modalWaitPane.AddRelation(GRoot.inst, RelationType.Size);
                // The highest possible order, so the pane covers every other child of the root.
                _modalWaitPane.sortingOrder = Int32.MaxValue;
                GRoot.inst.AddChild(_modalWaitPane.asCom);

            }
        }

        // Each call schedules its own hide after 3 seconds; only the latest call's hide runs.
        int showCount = ++_showCount;
        DOTween.Sequence().AppendInterval(3).AppendCallback(() => { if (showCount == _showCount) hideLoading(); }).Play();
    }



    public void hideLoading()
    {
        // Removes and disposes the pane but leaves the field set, which is why showLoading checks
        // isDisposed.
        if (_modalWaitPane != null)
        {
            GRoot.inst.RemoveChild(_modalWaitPane);
            _modalWaitPane.Dispose();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
