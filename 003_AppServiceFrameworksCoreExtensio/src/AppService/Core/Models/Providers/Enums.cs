namespace AppService.Core.Models.Providers
{
    public enum ProviderLicenses
    {
        Doctor,
        Emr
    }

    public enum RxRefillResponseApprovedStatus
    {
        Accepted,
        AcceptedWithChanges
    }
}
