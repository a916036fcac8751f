namespace AppService.Core.Models.PatientResponsibilityEstimator.Partner
{
    /// <summary>The practice's account with Emedix.</summary>
    public partial class EmedixCredentials
    {
        public string CustomerId { get; set; }
    }

    /// <summary>The key of the practice's estimate service, sent as the access token of each call.</summary>
    public partial class EmedixPRECredentials
    {
        public string ApiKey { get; set; }
    }

    public partial class GetEstimateHtmlResponse
    {
        public string Html { get; set; }
    }

    /// <summary>The estimate as the partner computed it.</summary>
    public partial class GetEstimateJsonResponse
    {
        public string EstimateId { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
    }

    public partial class GetEstimatePdfResponse
    {
        public byte[] Pdf { get; set; }
    }

    public partial class GetEstimateRequest
    {
        public string SessionToken { get; set; }
    }

    /// <summary>The estimate in one format: text, or the raw bytes.</summary>
    public partial class GetEstimateResponse
    {
        public string Content { get; set; }
        public byte[] Bytes { get; set; }
    }

    /// <summary>A new estimate session: the practice and the details it is estimated from.</summary>
    public partial class PostSessionRequest
    {
        public string CustomerId { get; set; }
        public PatientResponsibilityEstimate.Service.GetGatherDetailsResponse Details { get; set; }
    }

    public partial class PostSessionResponse
    {
        public string SessionToken { get; set; }
    }
}
