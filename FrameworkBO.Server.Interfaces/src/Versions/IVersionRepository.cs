/*
 * Declares reads of the PRM database version and the PRM features.
 */
namespace FrameworkBO.Server.Interfaces.Versions
{
    public interface IVersionRepository
    {
        PrmVersions GetPrmDatabaseVersion();
        PrmFeatures GetPrmFeatures();
    }
}
