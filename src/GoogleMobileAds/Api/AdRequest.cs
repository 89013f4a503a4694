namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, made with its Builder.
    /// </summary>
    public class AdRequest
    {
        private AdRequest(Builder builder)
        {
        }

        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest(this);
            }
        }
    }
}
