// Stand-in for the AppLovin ad SDK, which can't be had here: it shows no ads. It keeps whether an
// interstitial and a rewarded video are loaded (loading takes effect at once, showing uses one up),
// writes what would be shown with Debug.Log, and sends its events by name to the listener's
// onAppLovinEventReceived.
using UnityEngine;

public static class AppLovin
{
    static bool interstitialLoaded = false;
    static bool rewardedLoaded = false;
    static string listener = null;

    public static void InitializeSdk()
    {
        Debug.Log("AppLovin: SDK initialised");
    }

    public static void SetUnityAdListener(string gameObjectName)
    {
        listener = gameObjectName;
    }

    public static void ShowAd(int x, int y)
    {
        Debug.Log("AppLovin: banner shown at (" + x + ", " + y + ")");
    }

    public static void HideAd()
    {
        Debug.Log("AppLovin: banner hidden");
    }

    public static bool HasPreloadedInterstitial()
    {
        return interstitialLoaded;
    }

    public static void PreloadInterstitial()
    {
        interstitialLoaded = true;
    }

    public static void ShowInterstitial()
    {
        interstitialLoaded = false;
        Debug.Log("AppLovin: interstitial shown");
    }

    public static bool IsIncentInterstitialReady()
    {
        return rewardedLoaded;
    }

    public static void LoadRewardedInterstitial()
    {
        rewardedLoaded = true;
        Send("LOADEDREWARDED");
    }

    // The video is taken as watched to its end.
    public static void ShowRewardedInterstitial()
    {
        rewardedLoaded = false;
        Debug.Log("AppLovin: rewarded video shown");
        Send("REWARDAPPROVEDINFO");
        Send("HIDDENREWARDED");
    }

    static void Send(string ev)
    {
        GameObject target = listener == null ? null : GameObject.Find(listener);
        if (target != null)
        {
            target.SendMessage("onAppLovinEventReceived", ev);
        }
    }
}
