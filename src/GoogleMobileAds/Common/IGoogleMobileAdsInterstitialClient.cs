using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines native functionality of an interstitial ad for use by the GoogleMobileAds Unity plugin.
    interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an interstitial ad with the specified ad unit id.
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Returns whether the interstitial ad is done loading and ready to be displayed.
        bool IsLoaded();

        /// <summary>
        /// Shows the loaded interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad.
        /// </summary>
        void DestroyInterstitial();

        /// <summary>
        /// Sets the purchase listener and Android public key.
        /// </summary>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}
