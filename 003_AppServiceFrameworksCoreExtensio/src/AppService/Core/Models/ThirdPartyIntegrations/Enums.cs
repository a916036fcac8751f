namespace AppService.Core.Models.ThirdPartyIntegrations
{
    public enum MedicalDeviceFormatEnum
    {
        Gs1
    }

    public enum PdrProdClient
    {
        Instance
    }

    public enum PdrServiceError
    {
        Unknown,
        Inactive,
        InvalidInputModel,
        NoBriefInformation,
        UnexpectedError,
        XmlResult
    }

    public enum PdrStagingClient
    {
        Instance
    }
}
