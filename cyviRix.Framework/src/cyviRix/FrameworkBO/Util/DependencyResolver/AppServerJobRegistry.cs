using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using StructureMap;

namespace cyviRix.FrameworkBO.Util.DependencyResolver
{
    /// <summary>
    /// What a job's composition root adds to the app server's: the root itself and the job's
    /// database.
    /// </summary>
    public class AppServerJobRegistry : Registry
    {
        public AppServerJobRegistry(ICompositionRoot compositionRoot, IDBContext dbContext)
        {
            For<ICompositionRoot>().Use(compositionRoot);
            For<IDBContext>().Use(dbContext);
            For<IAppServerDbContext>().Use(new AppServerJobDbContext(dbContext));
        }
    }
}
