namespace AppService.Core.Models.PatientResponsibilityEstimator.Partner
{
    public partial class EmedixCredentials
    {
    }

    public partial class EmedixPRECredentials
    {
    }

    public partial class GetEstimateHtmlResponse
    {
    }

    public partial class GetEstimateJsonResponse
    {
    }

    public partial class GetEstimatePdfResponse
    {
    }

    public partial class GetEstimateRequest
    {
        public string SessionToken { get; set; }
    }

    public partial class GetEstimateResponse
    {
    }

    public partial class PostSessionRequest
    {
    }

    public partial class PostSessionResponse
    {
    }
}
