namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Client to handle functionality of Native template ad.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the templateId associated with the ad template.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Returns image for asset as byte array.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns list of all available assets.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets text asset for a given key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs click operation for a given asset.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records impression.
        /// </summary>
        void RecordImpression();
    }
}
