using UnityEngine;

/// <summary>
/// Persistent singleton that forwards ad requests to the Android activity, as exitController does.
/// No ad is requested once the ads are removed.
/// </summary>
public class adController : MonoBehaviour
{
    public static adController instance = null;
    /// <summary>
    /// Chance in percent that an ending or a view change requests an interstitial.
    /// </summary>
    public int m_adValue = 30;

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

    private void callActivity(string method)
    {
        if (Application.platform == RuntimePlatform.Android && !Prefs.IsADRemoved)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call(method);
        }
    }

    public void request_banner()
    {
        callActivity("request_banner");
    }

    public void request_intel()
    {
        callActivity("request_intel");
    }

    public void request_intel2()
    {
        callActivity("request_intel2");
    }

    public void request_InfeedAd()
    {
        callActivity("request_InfeedAd");
    }

    public void request_hide_InfeedAd()
    {
        callActivity("request_hide_InfeedAd");
    }

    /// <summary>
    /// Asks for a rewarded video; the activity answers through callback_jili.
    /// </summary>
    public void request_jili()
    {
        callActivity("request_jili");
    }

    public void callback_jili()
    {
        GameController.inst.callback_Reward();
    }
}
