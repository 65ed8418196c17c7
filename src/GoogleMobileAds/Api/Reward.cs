using System;
using GoogleMobileAds.Android;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the reward given to the user when the user is rewarded by a video ad. This is
    /// either an item reward or a virtual currency reward specified in the AdMob web UI.
    /// </summary>
    public class Reward : EventArgs
    {
        /// <summary>
        /// Has no constructor arguments, so Type and Amount are filled through their setters.
        /// </summary>
        public Reward() { }

        /// <summary>
        /// Gets and sets the reward type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets and sets the reward amount.
        /// </summary>
        public double Amount { get; set; }
    }
}
