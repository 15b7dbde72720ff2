using ETModel;
using UnityEngine;
using DG.Tweening;

namespace ETModel
{
    /// <summary>
    /// Persistent singleton that wraps Umeng analytics for levels, events, user level and payments.
    /// </summary>
    public class umengController : MonoBehaviour
    {

        public static umengController instance = null;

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
            // Analytics start in the first Start of the surviving instance.
            umengLogin();
        }

        /// <summary>
        /// On Android the activity is asked to start analytics and answers through callback_Umeng
        /// with the channel. On iOS analytics start directly on the App Store channel.
        /// </summary>
        public void umengLogin()
        {

            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                currentActivity.Call("request_android_umengLogin");
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                Umeng.Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_IOS_APP_KEY", "App Store");
                // Verbose SDK logging is on only in debug builds.
                Umeng.Analytics.SetLogEnabled(Debug.isDebugBuild);
            }
        }

        /// <summary>
        /// Called back from the Android side. param is the channel id handed to Umeng.
        /// </summary>
        public void callback_Umeng(string param)
        {
            Umeng.Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_ANDROID_APP_KEY", param);
            Umeng.Analytics.SetLogEnabled(Debug.isDebugBuild);
        }

        // 런려벨시작
        public void StartLevel(string level)
        {
            Umeng.GA.StartLevel(level);
        }

        public void FailLevel(string level)
        {
            Umeng.GA.FailLevel(level);
        }
        public void FinishLevel(string level)
        {
            Umeng.GA.FinishLevel(level);
        }

        // 사건작
        public void UmengEvent(string key)
        {
            Umeng.Analytics.Event(key);
        }

        /// <summary>
        /// Makes the same event call as UmengEvent, kept under a separate name for item events.
        /// </summary>
        public void ItemEvent(string key) {
            Umeng.Analytics.Event(key);
        }

        // 성취
        public void AchievementGetNum(int num)
        {
            // The achievement count is reported as the user level.
            Umeng.GA.SetUserLevel(num);
        }

        // 지불
        public void Pay(int money , string itemKey){
            // Integer division drops the remainder, so a money value of 250 is sent as 2.
            Umeng.GA.Pay(money / 100, Umeng.GA.PaySource.AppStore, itemKey, 1, 0);
        }
    }
}
