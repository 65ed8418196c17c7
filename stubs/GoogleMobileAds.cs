// Stand-in for the Google Mobile Ads Unity plug-in: no network, a load fills at once unless
// MobileAds.NoFill is set, and what a device would draw is written to standard output.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Android
{
    // Stands in for the plug-in's custom native template ad; nothing here uses its members.
    public class CustomNativeTemplateAd
    {
    }
}

namespace GoogleMobileAds.Api
{
    public enum AdSize
    {
        Banner
    }

    public enum AdPosition
    {
        Bottom
    }

    public static class MobileAds
    {
        // Off by default; only a test's own call sets it, to make every load come back with no ad.
        public static bool NoFill;

        public static void Initialize(string appId)
        {
            Console.WriteLine("MobileAds initialized with app id " + appId);
        }

        // Writes the load of the ad unit with its request and tells whether an ad came back.
        internal static bool Load(string adUnitId, AdRequest request)
        {
            Console.WriteLine("Load " + adUnitId + " with " + request + (NoFill ? ": no fill" : ": filled"));
            return !NoFill;
        }
    }

    public class AdRequest
    {
        public readonly List<string> TestDevices = new List<string>();
        public readonly List<string> Extras = new List<string>();

        // Names the test devices and the extras, as key=value, that the builder was given.
        public override string ToString()
        {
            return "test devices [" + string.Join(", ", TestDevices) + "], extras [" + string.Join(", ", Extras) + "]";
        }

        public class Builder
        {
            private readonly AdRequest request = new AdRequest();

            public Builder AddTestDevice(string deviceId)
            {
                request.TestDevices.Add(deviceId);
                return this;
            }

            public Builder AddExtra(string key, string value)
            {
                request.Extras.Add(key + "=" + value);
                return this;
            }

            public AdRequest Build()
            {
                return request;
            }
        }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = MobileAds.Load(adUnitId, request);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // Shows the ad full screen, then closes it as the player would.
        public void Show()
        {
            Console.WriteLine("Interstitial " + adUnitId + " shown, then closed by the player");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
            Console.WriteLine("Interstitial " + adUnitId + " destroyed");
        }
    }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdPosition position;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        // Raises OnAdLoaded when an ad comes back, else OnAdFailedToLoad with the reason.
        public void LoadAd(AdRequest request)
        {
            if (MobileAds.Load(adUnitId, request))
            {
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" });
            }
        }

        public void Show()
        {
            Console.WriteLine("Banner " + adUnitId + " shown at " + position);
        }

        public void Hide()
        {
            Console.WriteLine("Banner " + adUnitId + " hidden");
        }
    }
}
