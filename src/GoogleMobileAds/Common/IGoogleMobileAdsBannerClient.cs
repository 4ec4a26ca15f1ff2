using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines native functionality of a banner ad for use by the GoogleMobileAds Unity plugin.
    interface IGoogleMobileAdsBannerClient
    {
        // Creates a banner with the specified width, height, and position.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner ad.
        void ShowBannerView();

        // Hides the banner ad.
        void HideBannerView();

        // Destroys the banner ad.
        void DestroyBannerView();
    }
}
