namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Which providers count as clinical (EMR) providers for the clinical delegate rules.</summary>
    public static class ClinicalDelegateSecurity
    {
        /// <summary>True for an EMR or PRM licence (as ViewProvider.IsEmrProvider), false for any other or none.</summary>
        public static bool IsEmrProvider(ProviderBase.ProviderLicenses? license)
        {
            return license == ProviderBase.ProviderLicenses.EMR || license == ProviderBase.ProviderLicenses.PRM;
        }
    }
}
