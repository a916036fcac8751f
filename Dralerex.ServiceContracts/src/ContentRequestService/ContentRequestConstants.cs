/*
 * Relative URI templates for insurance plan requests; the status template binds a requestId
 * placeholder.
 */
namespace Dralerex.ServiceContracts.ContentRequestService
{
    public static class ContentRequestConstants
    {
        public const string InsurancePlanRequestBaseUriTemplate = "insuranceplans";
        public const string InsurancePlanRequestGetStatusByIdUriTemplate = "insuranceplans/status/{requestId}";
    }
}
