namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Makes the composition roots of the app server: one per job run and per WCF call (on a
    /// database), and the Web API's.
    /// </summary>
    public interface ICompositionRootFactory
    {
        ICompositionRoot CreateJobCompositionRoot(IDBContext dbContext);

        ICompositionRoot CreateWebApiCompositionRoot(IServiceConfigurationRepository serviceConfigurationRepository);

        ICompositionRoot CreateWcfCompositionRoot(IDBContext dbContext);
    }
}
