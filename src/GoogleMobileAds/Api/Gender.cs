namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender targeting options available to publishers.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The targeted audience is of unknown gender.
        /// </summary>
        Unknown,

        /// <summary>
        /// The targeted audience is male.
        /// </summary>
        Male,

        /// <summary>
        /// The targeted audience is female.
        /// </summary>
        Female
    }
}
