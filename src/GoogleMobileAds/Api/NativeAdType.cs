namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad type definition.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Ad with custom format defined by publisher.
        /// </summary>
        CustomTemplate
    }
}
