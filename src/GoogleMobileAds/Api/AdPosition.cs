namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The values that can be used to define the placement of a BannerView on screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions at the top of the screen.
        /// </summary>
        Top,
        /// <summary>
        /// Positions at the bottom of the screen.
        /// </summary>
        Bottom
    }
}
