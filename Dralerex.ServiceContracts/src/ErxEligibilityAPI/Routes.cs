/*
 * Route templates for the eligibility API. The {id:long} segments only match text that parses as a
 * 64-bit integer, for example "eligibilities/42" but not "eligibilities/abc". The
 * eligibility-request resource has only its root route.
 */
namespace Dralerex.ServiceContracts.ErxEligibilityAPI
{
    public static class Routes
    {
        public static class Eligibilities
        {
            public const string ROOT = "eligibilities";

            public const string EligibilityById = ROOT + "/{id:long}";
        }

        public static class EligibilityRequest
        {
            public const string ROOT = "eligibility-request";
        }

        public static class EligibilityResponse
        {
            public const string ROOT = "eligibility-response";

            public const string GetById = ROOT + "/{id:long}";
        }
    }
}
