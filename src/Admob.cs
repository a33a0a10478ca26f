using UnityEngine;
using System;

public class Admob : MonoBehaviour
{
 
    public EventHandler<System.EventArgs> OnRewardCompleted;
    public EventHandler<System.EventArgs> OnRewardClosed;
    public EventHandler<System.EventArgs> OnRewardAvailable;
    private static Admob instance = null;

    public EvlaRixPromoBanner evlarixPopup;

    private bool isRewardCompleted = true;



    public static Admob Instance
    {
        get
        {
            if (instance != null)
                return instance;

            return null;
        }
    }

    // Use this for initialization
    void Awake()
    {
        // Only the first instance is kept as Instance; later ones still request ads in Start.
        if (instance == null)
        {
            instance = this;
        }

    }

    static int interstialCnt = 0;

    static bool applovinIsIntialized = false;
    void Start()
    {
        try
        {
            // Static flag keeps the SDK from being initialised again when another scene creates a
            // second Admob.
            if (!applovinIsIntialized)
            {
            AppLovin.InitializeSdk();
                applovinIsIntialized = true;
            // The SDK sends events by GameObject name, so this object must be named "Admob" for
            // onAppLovinEventReceived to be called.
            AppLovin.SetUnityAdListener("Admob");
            }
        }
        catch (Exception)
        {
        }

        // Requested once the SDK is initialised and sends its events to this object.
        RequestBanner();
        RequestInterstitial();
        RequestRewardVideo();
    }

    /**
 * AppLovin Event Handler, which receives events from the AppLovin SDK and passes them to our Ad Listener.
 */
    public void onAppLovinEventReceived(string ev)
    {
        Debug.Log("onAppLovinEventReceived " + ev);

        // Ad video playback events

        if (ev.Contains("REWARDAPPROVEDINFO"))
        {
            // isRewardCompleted lets only one of OnRewardCompleted or OnRewardClosed fire per
            // shown video; whichever event arrives first wins and later ones are ignored.
            if (!isRewardCompleted)
            {
                OnRewardCompleted?.Invoke(null, null);
            }
            isRewardCompleted = true;
            // An ad was shown.  Start an offer if the reward was approved.
        }
        // Ad load events

        else if (ev.Contains("LOADEDREWARDED"))
        {
            // A rewarded video was successfully loaded.
            OnRewardAvailable?.Invoke(null, null);

       
        }
        else if (ev.Contains("LOADREWARDEDFAILED"))
        {
            // A rewarded video failed to load.
            if (!isRewardCompleted)
            {
                OnRewardClosed?.Invoke(null, null);
            }
            isRewardCompleted = true;

        }
        else if (ev.Contains("HIDDENREWARDED"))
        {
            // A rewarded video was closed.  Preload the next ad

            AppLovin.LoadRewardedInterstitial();
            // After an approved reward the hide event still preloads the next video but does not
            // report a close.
            if (!isRewardCompleted)
            {
                OnRewardClosed?.Invoke(null, null);
            }
            isRewardCompleted = true;

        }
    }

    public void RequestBanner()
    {
        
    }
    public void bannerVisisble(bool status)
    {
        try
        {
            if (status)
            {
                // These negative values are passed to the SDK as the banner position.
                AppLovin.ShowAd(-10000, -40000);
            }
            else
            {
            AppLovin.HideAd();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Interstitial
    /// </summary>
    public void RequestInterstitial()
    {
        try
        {
        if (!AppLovin.HasPreloadedInterstitial())
        {
            AppLovin.PreloadInterstitial ();
        }
        }
        catch (Exception)
        {
        }
    }
    public void showInterstitialAd()
    {
        try
        {
            // Counter wraps to 0 once it passes 10, so it runs 1..11; even values (every second
            // call) try a real interstitial, odd values only roll for the promo.
            if (interstialCnt > 10)
            {
                interstialCnt = 0;
            }
            interstialCnt = interstialCnt + 1;
            if (interstialCnt % 2 == 0)
            {
        if (AppLovin.HasPreloadedInterstitial())
        {
			AppLovin.ShowInterstitial ();
        }
        else
        {
            RequestInterstitial();
                // Range(0, 4) returns 0..3, so the promo popup opens on roughly one call in four
                // when no interstitial was ready.
                if (UnityEngine.Random.Range(0, 4) == 2)
                {
                    evlarixPopup.startPopup();
                }
            }
            }
            else
            {
            if (UnityEngine.Random.Range(0, 4) == 2)
            {
                evlarixPopup.startPopup();
            }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// RewardVideo 
    /// </summary>
    public void RequestRewardVideo()
    {
        try
        {
        if (!AppLovin.IsIncentInterstitialReady())
        {
            AppLovin.LoadRewardedInterstitial();
        }
        }
        catch (Exception)
        {
        }

    }

    public void showRewardVideo()
    {
        try
        {
        if (AppLovin.IsIncentInterstitialReady())
        {
                // Cleared only when a video actually starts, so events arriving with no show in
                // progress raise no callbacks.
                isRewardCompleted = false;
                AppLovin.ShowRewardedInterstitial();
			
        }
        }
        catch (Exception)
        {
        }
    }
    public bool isRewardVideoAvailable()
    {
        try
        {
        if (AppLovin.IsIncentInterstitialReady())
        {
			return true;
        }
        return false;
        }
        catch (Exception)
        {
            return false;
        }

    }





}
