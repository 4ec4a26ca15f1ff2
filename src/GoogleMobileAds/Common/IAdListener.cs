using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines an Ad listener for use by the GoogleMobileAds Unity plugin.
    interface IAdListener
    {
        // Called when an ad is received.
        void FireAdLoaded();

        // Called when an ad request failed.
        void FireAdFailedToLoad(string message);

        // Called when the user is about to return to the application after tapping on an ad.
        void FireAdOpened();

        // Called when the ad is about to close.
        void FireAdClosing();

        // Called when the ad is closed.
        void FireAdClosed();

        // Called when the ad click caused the user to leave the application.
        void FireAdLeftApplication();
    }
}
