using ETModel;
using UnityEngine;
using DG.Tweening;

namespace ETModel
{
    /// <summary>
    /// Persistent singleton that forwards rating requests to the phone.
    /// </summary>
    public class rateController : MonoBehaviour
    {

        public static rateController instance = null;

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

        /// <summary>
        /// Works on Android only and calls the current activity's rateme method, which the activity
        /// must define. Other platforms get no effect.
        /// </summary>
        public void rateInUnity()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                currentActivity.Call("rateme");
            }
        }
    }
}
