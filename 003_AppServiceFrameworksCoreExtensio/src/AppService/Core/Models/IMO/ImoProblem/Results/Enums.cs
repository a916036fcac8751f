namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    public enum ClientServiceUrlManager
    {
        ImoEndPoint,
        ImoProblemsEndpoint
    }
}
