namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    /// <summary>
    /// The web API addresses (relative to the mobile client's base address) of the IMO problem search.
    /// </summary>
    public static class ClientServiceUrlManager
    {
        public const string ImoEndPoint = "api/v1/imo-problem";
        public const string ImoProblemsEndpoint = "/terms";
    }
}
