/*
 * The ad SDK's stand-in: the platform banner client. No ad network is reached and no ad is shown:
 * it records each banner created (ad unit, size, position) and each request loaded into it.
 */
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public class BannerClient : IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Every banner created, in order.
        /// </summary>
        public static List<BannerClient> created = new List<BannerClient>();

        public string adUnitId;
        public AdSize adSize;
        public AdPosition position;
        public List<AdRequest> requests = new List<AdRequest>();

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
            created.Add(this);
        }

        public void LoadAd(AdRequest request)
        {
            requests.Add(request);
        }

        public void ShowBannerView()
        {
        }

        public void HideBannerView()
        {
        }

        public void DestroyBannerView()
        {
        }
    }
}
