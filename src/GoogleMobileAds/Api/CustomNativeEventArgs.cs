using System;
using GoogleMobileAds.Android;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Event arguments that carry a custom native template ad.
    /// </summary>
    public class CustomNativeEventArgs : EventArgs
    {

        public CustomNativeEventArgs() { }

        /// <summary>
        /// Null until the code raising the event assigns it.
        /// </summary>
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
