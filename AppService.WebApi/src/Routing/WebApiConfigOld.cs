namespace AppService.WebApi.Routing
{
    /// <summary>
    /// Route roots of the attribute routes.
    /// </summary>
    public static class WebApiConfigOld
    {
        public const string V1ApiRouteRootUrl = "api/v1/";
    }
}
