namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// The static-file server of the web clients.
    /// </summary>
    public interface IMobileHttpServer : IStartupService
    {
    }
}
