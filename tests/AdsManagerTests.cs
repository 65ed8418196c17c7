using System;
using System.IO;
using GoogleMobileAds.Api;
using Xunit;

// AdsManager keeps its state in statics, and the tests of one class run one at a time.
public class AdsManagerTests
{
    // Runs the action and returns what it wrote to standard output, with \n ending each line.
    private static string Output(Action action)
    {
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        action();
        // Turns each platform newline into \n so the expected strings match on any system.
        return writer.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void BannerIsMadeOnceAtTheBottomAndHidesAndShows()
    {
        // With no banner yet, hiding and showing must write nothing.
        AdsManager.bannerView = null;
        Assert.Equal("", Output(() => { AdsManager.hideBanner(); AdsManager.showBanner(); }));

        string requested = Output(AdsManager.RequestBanner);
        Assert.Contains("extras [npa=1]: filled", requested);
        Assert.Contains("shown at Bottom\nAdmob  OnAdLoaded event received.", requested);
        BannerView banner = AdsManager.bannerView;
        // A second request writes nothing and keeps the same BannerView, so the banner is made
        // only once.
        Assert.Equal("", Output(AdsManager.RequestBanner));
        Assert.Same(banner, AdsManager.bannerView);

        Assert.EndsWith("hidden\n", Output(AdsManager.hideBanner));
        Assert.EndsWith("shown at Bottom\n", Output(AdsManager.showBanner));
    }

    [Fact]
    public void BannerFailureWritesPrefixAndMessage()
    {
        string written = Output(() => AdsManager.HandleOnAdFailedToLoadBanner(null, new AdFailedToLoadEventArgs { Message = "No fill" }));
        Assert.Equal("Admob Interstitial Failed to load: No fill\n", written);
    }

    [Fact]
    public void InitRunsOnceAtStartup()
    {
        AdsManager.isInit = false;
        // Init hands its app id to MobileAds.Initialize, which writes it.
        Assert.Equal("MobileAds initialized with app id YOUR_ADMOB_APP_ID\n", Output(AdsManager.Init));
        Assert.True(AdsManager.isInit);
        Assert.Equal("", Output(AdsManager.Init));
    }

    [Fact]
    public void FullAdShowsFirstThenOnlyAfter45Seconds()
    {
        AdsManager.RequestInterstitial();
        // The flag is false, so the ad shows even though the timer at 30 is under 45; afterwards
        // the flag is true and the timer is 0.
        AdsManager.firstShowAdsFull = false;
        AdsManager.timeShowAds = 30f;

        string shown = Output(AdsManager.ShowADS_FULL);
        // After the player closes it, the interstitial is destroyed and a new one loads.
        Assert.Contains("shown, then closed by the player\nInterstitial YOUR_INTERSTITIAL_AD_UNIT_ID destroyed\nLoad YOUR_INTERSTITIAL_AD_UNIT_ID with test devices [YOUR_TEST_DEVICE_ID]", shown);
        Assert.True(AdsManager.firstShowAdsFull);
        Assert.Equal(0f, AdsManager.timeShowAds);

        // At exactly 45 nothing shows, but 45.5 does, so the timer must be above 45.
        AdsManager.timeShowAds = 45f;
        Assert.Equal("Show Ads Full\n", Output(AdsManager.ShowADS_FULL));

        AdsManager.timeShowAds = 45.5f;
        Assert.Contains("shown, then closed", Output(AdsManager.ShowADS_FULL));
    }

    [Fact]
    public void FullAdWithNoFillLoadsAgainAndKeepsTimerAndFlag()
    {
        // Every load then fails; finally clears it so other tests get ads.
        MobileAds.NoFill = true;
        try
        {
            AdsManager.RequestInterstitial();
            AdsManager.firstShowAdsFull = false;
            AdsManager.timeShowAds = 50f;

            // Though the timer is above 45, no ad is loaded, so the call only loads again.
            string written = Output(AdsManager.ShowADS_FULL);
            Assert.Contains("extras []: no fill", written);
            Assert.DoesNotContain("shown", written);
            Assert.False(AdsManager.firstShowAdsFull);
            Assert.Equal(50f, AdsManager.timeShowAds);
        }
        finally
        {
            MobileAds.NoFill = false;
        }
    }
}
