using UnityEngine;
using DG.Tweening;


/// <summary>
/// Persistent singleton that forwards exit and no-network requests to the Android activity. A
/// second copy is destroyed in Awake.
/// </summary>
public class exitController : MonoBehaviour
{
    public static exitController instance = null;

    // Use this for initialization
    private void Awake()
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

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Works on Android only and does nothing elsewhere. The current activity must define a method
    /// named exitCat2Game.
    /// </summary>
    public void reqExit()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("exitCat2Game");
        }
    }

    /// <summary>
    /// Android-only bridge like reqExit, calling the activity's noInternet method.
    /// </summary>
    public void noInternet()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("noInternet");
        }
    }
}
