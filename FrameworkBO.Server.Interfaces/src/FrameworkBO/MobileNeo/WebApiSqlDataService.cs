namespace FrameworkBO.MobileNeo
{
    /// <summary>
    /// The data service a web API data store works through.
    /// </summary>
    public class WebApiSqlDataService
    {
    }
}
