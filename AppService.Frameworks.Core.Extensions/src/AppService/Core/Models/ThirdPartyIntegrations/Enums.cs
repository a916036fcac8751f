/*
 * Medical device format values, only Gs1, and PDR service errors, whose default value is Unknown.
 */
namespace AppService.Core.Models.ThirdPartyIntegrations
{
    public enum MedicalDeviceFormatEnum
    {
        Gs1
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
}
