using System;
using GoogleMobileAds.Android;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Denotes the event that is associated with your ad failing to load, and provides 
    /// the error message causing this failure.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {

        public AdFailedToLoadEventArgs()
        {
        }

        /// <summary>
        /// The banner failure handler prints this text after its own fixed log prefix.
        /// </summary>
        public string Message
        {
            get;
            set;
        }
    }
}
