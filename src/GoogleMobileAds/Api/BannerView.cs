using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A banner ad for an ad unit, at a size and position on screen, shown through the platform's
    /// banner client.
    /// </summary>
    public class BannerView
    {
        private IGoogleMobileAdsBannerClient client;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client = new BannerClient();
            client.CreateBannerView(adUnitId, adSize, position);
        }

        /// <summary>
        /// Loads an ad into the banner.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }
    }
}
