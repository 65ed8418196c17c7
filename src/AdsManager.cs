/*
 * Static AdMob helper for a Unity game. Init starts the SDK once, RequestBanner loads one bottom
 * banner that shows itself when it loads, and ShowADS_FULL shows an interstitial with a cooldown.
 * Closing an interstitial destroys it and requests a new one. timeShowAds is only reset here,
 * never increased.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdsManager : MonoBehaviour
{

    static public bool firstShowAdsFull;
    public static BannerView bannerView;
    public static bool isLoadFullAds = false;
    static bool m_isLoadBanner;
    public static float timeShowAds;
    public static bool isInit;

    public static void Init()
    {
        if (!isInit)
        {
            string appId = "YOUR_ADMOB_APP_ID";
            // Initializing the MobileAds
            MobileAds.Initialize(appId);
            isInit = true;
        }

    }
    private static InterstitialAd interstitial;
    public static void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";


        interstitial = new InterstitialAd(adUnitId);
        interstitial.OnAdClosed += OnAdclose;

        AdRequest request = new AdRequest.Builder()
        .AddTestDevice("YOUR_TEST_DEVICE_ID")  // My test device.
        .Build();

        // Load the interstitial with the request.
        interstitial.LoadAd(request);
        isInit = true;
    }

    public static void RequestBanner()
    {
        // The flag stays true even if loading fails, so the banner is requested at most once per
        // run.
        if (m_isLoadBanner)
        {
            return;
        }

        m_isLoadBanner = true;

        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // Create a banner at the bottom of the screen.
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder()
            .AddExtra("npa", "1").Build();

        bannerView.OnAdFailedToLoad += HandleOnAdFailedToLoadBanner;
        bannerView.OnAdLoaded += HandleOnAdLoadedBanner;

        bannerView.LoadAd(request);
    }
    public static void HandleOnAdLoadedBanner(object sender, EventArgs args)
    {
        bannerView.Show();
        print("Admob  OnAdLoaded event received.");
    }
    public static void hideBanner()
    {
        if (bannerView != null)
        {
            bannerView.Hide();
        }
    }
    public static void showBanner()
    {
        if (bannerView != null)
        {
            bannerView.Show();
        }
    }
    public static void HandleOnAdFailedToLoadBanner(object sender, AdFailedToLoadEventArgs args)
    {
        print("Admob Interstitial Failed to load: " + args.Message);
    }

    static void OnAdclose(object sender, System.EventArgs e)
    {
        // The closed ad is released before RequestInterstitial puts a fresh instance in the shared
        // field.
        interstitial.Destroy();
        RequestInterstitial();
    }


    public static void ShowADS_FULL()
    {
        Debug.Log("Show Ads Full");
        // On the first call this only starts loading, and nothing is shown until a later call.
        if (interstitial == null)
        {
            RequestInterstitial();
        }
        else
        {

            // The first show ignores the timer because firstShowAdsFull is still false. After that
            // timeShowAds must exceed 45, so 46 shows an ad and 45 does not.
            if (timeShowAds > 45 || (!firstShowAdsFull))
            {
                if (interstitial.IsLoaded())
                {
                    firstShowAdsFull = true;
                    timeShowAds = 0f;
                    interstitial.Show();
                }
                else
                {
                    // If the ad is not ready yet, reload the same instance with a plain request
                    // and show nothing this call.
                    AdRequest request = new AdRequest.Builder()
                        .Build();
                    interstitial.LoadAd(request);
                }
            }
        }

    }
}
