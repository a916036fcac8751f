namespace AppService.Core.Models.Visits
{
    public partial class VisitDetailDto
    {
        /// <summary>Where a refill request came from (the API side of RefillV2RequestSource).</summary>
        public enum RequestSource
        {
            Unknown,
            Patient,
            Pharmacy,
            eRxRefillRequest
        }
    }
}
