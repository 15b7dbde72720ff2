// Stand-in for the Umeng analytics SDK and its server: each call is logged.
using UnityEngine;

namespace Umeng
{
    /// <summary>
    /// Each call here only writes a log line, whereas the Umeng SDK records the data and sends it
    /// to its servers.
    /// </summary>
    public static class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
        {
            Debug.Log("[Umeng] Analytics.StartWithAppKeyAndChannelId(" + appKey + ", " + channelId + ")");
        }

        public static void SetLogEnabled(bool value) { Debug.Log("[Umeng] Analytics.SetLogEnabled(" + value + ")"); }

        public static void Event(string eventId) { Debug.Log("[Umeng] Analytics.Event(" + eventId + ")"); }
    }

    public static class GA
    {
        public enum PaySource { AppStore }

        public static void StartLevel(string level) { Debug.Log("[Umeng] GA.StartLevel(" + level + ")"); }
        public static void FailLevel(string level) { Debug.Log("[Umeng] GA.FailLevel(" + level + ")"); }
        public static void FinishLevel(string level) { Debug.Log("[Umeng] GA.FinishLevel(" + level + ")"); }
        public static void SetUserLevel(int level) { Debug.Log("[Umeng] GA.SetUserLevel(" + level + ")"); }

        public static void Pay(double cash, PaySource source, string item, int amount, double price)
        {
            Debug.Log("[Umeng] GA.Pay(" + cash + ", " + source + ", " + item + ", " + amount + ", " + price + ")");
        }
    }
}
