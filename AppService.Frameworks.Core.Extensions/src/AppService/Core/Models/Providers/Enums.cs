namespace AppService.Core.Models.Providers
{
    /// <summary>
    /// Flags with the values of the business objects' ProviderBase.ProviderLicenses, which is cast to it.
    /// A doctor, who may prescribe, holds the EMR licence.
    /// </summary>
    [System.Flags]
    public enum ProviderLicenses
    {
        None = 0,
        Emr = 1,
        Pm = 2,
        Prm = Emr | Pm,
        Doctor = Emr
    }

    public enum RxRefillResponseApprovedStatus
    {
        Accepted = 1,
        AcceptedWithChanges = 2
    }
}
