// Stand-in for the Google Mobile Ads SDK: only the three types that src/GoogleMobileAds names.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class CustomNativeEventArgs : EventArgs { }
}
