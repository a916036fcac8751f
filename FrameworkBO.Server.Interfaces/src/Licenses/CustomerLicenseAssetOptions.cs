namespace FrameworkBO.Server.Interfaces.Licenses
{
    /// <summary>
    /// Chooses what to return for a customer licence asset.
    /// </summary>
    public class CustomerLicenseAssetOptions
    {
        /// <summary>
        /// The name of the asset to retrieve.
        /// </summary>
        /// <remarks>Required return value, therefore always included.</remarks>
        public string AssetName { get; set; }

        /// <summary>
        /// Defaults to false, so the licence key is left out unless asked for.
        /// </summary>
        public bool IncludeLicenseKey { get; set; }
    }
}
