namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A banner's size, as taken by CreateBannerView.
    /// </summary>
    public class AdSize
    {
    }
}
