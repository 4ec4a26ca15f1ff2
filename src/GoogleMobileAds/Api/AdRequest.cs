namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, as taken by LoadAd.
    /// </summary>
    public class AdRequest
    {
    }
}
