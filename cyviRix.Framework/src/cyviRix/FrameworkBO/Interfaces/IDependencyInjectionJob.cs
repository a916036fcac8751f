using ApplicationServer.Interfaces.Jobs;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// A job built by DependencyInjectionJobFactory, with its services given to its constructor.
    /// </summary>
    public interface IDependencyInjectionJob
    {
        void Start(IJobHost jobHost);
    }
}
