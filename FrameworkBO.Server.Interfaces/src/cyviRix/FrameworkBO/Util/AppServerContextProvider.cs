using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The database of an app-server task that runs outside a web request: object contexts are
    /// opened on the given database for the task's server user.
    /// </summary>
    public class AppServerContextProvider : IAppServerDbContext
    {
        private readonly DBContext _dbContext;
        private readonly IObjectContextFactory _objectContextFactory;
        private readonly IServerRuntimeContextRepository _serverRuntimeContextRepository;
        private readonly ICompositionRoot _compositionRoot;

        public AppServerContextProvider(DBContext dbContext, IObjectContextFactory objectContextFactory,
            IServerRuntimeContextRepository serverRuntimeContextRepository, ICompositionRoot compositionRoot)
        {
            _dbContext = dbContext;
            _objectContextFactory = objectContextFactory;
            _serverRuntimeContextRepository = serverRuntimeContextRepository;
            _compositionRoot = compositionRoot;
        }

        public IDBContext DBContext => _dbContext;

        /// <summary>
        /// The server context the object context factory recorded for this thread.
        /// </summary>
        public PRMServerContext PrmServerContext => Thread.GetData(Thread.GetNamedDataSlot("PRMServerContext")) as PRMServerContext;

        public ObjectContext GetDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null)
        {
            var user = new CurrentUserDto { UserUid = _serverRuntimeContextRepository.CurrentUser };
            return _objectContextFactory.CreateServerObjectContext(_dbContext, applicationComponent, null, user, contextContainer ?? _compositionRoot);
        }
    }
}
