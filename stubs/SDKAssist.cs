// Stand-in for the Android ad SDK's class com.studio.shell.assist.SDKAssist. It shows no ads: it
// lists the events it is told of, and a rewarded video is available only for a tag put in loadedTags.
using System.Collections.Generic;

namespace com.studio.shell.assist {
    public static class SDKAssist {
        public static readonly List<string> events = new List<string>();
        public static readonly HashSet<string> loadedTags = new HashSet<string>();

        public static void showFailed()
        {
            events.Add("showFailed");
        }

        public static void showWin()
        {
            events.Add("showWin");
        }

        public static void onNoAd()
        {
            events.Add("onNoAd");
        }

        public static bool isIncentivizedAvailable(string tag)
        {
            return loadedTags.Contains(tag);
        }
    }
}
