namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    /// <summary>
    /// The access an inbound API key has to a module. Its members are not in the repository; the
    /// values travel as numbers.
    /// </summary>
    public enum ApiKeyAccessType
    {
    }
}
