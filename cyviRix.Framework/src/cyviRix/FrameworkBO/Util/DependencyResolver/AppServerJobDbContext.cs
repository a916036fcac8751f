/*
 * Hands the job run's IDBContext to services that ask for IAppServerDbContext. Object contexts
 * come from that database with the second argument true, passing the caller's composition root on.
 * PrmServerContext reads the static PRMServerContext.Current on every get.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.DependencyResolver
{
    /// <summary>
    /// The database of a job run, for the job's services.
    /// </summary>
    public class AppServerJobDbContext : IAppServerDbContext
    {
        public AppServerJobDbContext(IDBContext dbContext)
        {
            DBContext = dbContext;
        }

        public IDBContext DBContext { get; }

        public PRMServerContext PrmServerContext
        {
            get { return PRMServerContext.Current; }
        }

        public ObjectContext GetDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null)
        {
            return DBContext.GetObjectContext(applicationComponent, true, contextContainer);
        }
    }
}
