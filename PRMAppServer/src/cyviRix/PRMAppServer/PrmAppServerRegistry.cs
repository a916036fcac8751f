/*
 * Declares the root container's service bindings for the application server, taking the
 * composition root and mapper as ready-made instances. Interfaces mapped with Use<T> alone follow
 * StructureMap's default transient lifecycle. Those marked Singleton get one instance for the
 * container's life.
 */
using ApplicationServer.Interfaces;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using cyviRix.FrameworkBO.Util.ContextFactory;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.Util.MobileUtils;
using cyviRix.JobEngine.Jobs;
using Neo.Core;
using FrameworkBO.EventDrivenData.ClientProfile;
using FrameworkBO.EventDrivenData.Interfaces;
using FrameworkBO.Server.Users;
using FrameworkBO.WebServices;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO;
using StructureMap;
using AutoMapper;
using AppService.WebApi;

namespace cyviRix.PrmAppServer
{
    public class PrmAppServerRegistry : Registry
    {
        public PrmAppServerRegistry(ICompositionRoot compositionRoot, IMapper mapper)
        {
            For<IAppServerAuditor>().Use<NonBlockingAuditor>();

            // Bound to the given instance, so code resolving ICompositionRoot gets the wrapper
            // that owns this container.
            For<ICompositionRoot>().Use(compositionRoot);

            For<IJobInstanceCreator>().Use<JobInstanceCreator>();
            For<IMapper>().Use(mapper);

            For<IMobileUtil>().Use<MobileUtil>();
            For<IMobileWebApiService>().Use<DralanoWebApiService>();

            For<IPersistentServiceTaskFactory>().Use<PersistentServiceTaskFactory>();

            For<IServerRuntimeContextRepository>().Use<ServerRuntimeContextRepository>();

            For<IStartupTaskFactory>().Use<StartupTaskFactory>();
            For<ISyncTaskInstanceCreatorFactory>().Use<SyncTaskInstanceCreatorFactory>();

            For<IEDDService>().Use<EDDService>();
            For<IEDDClientProfileService>().Singleton().Use<EDDClientProfileService>();

            // Registers the concrete PrmAppServer type itself as a singleton, so every resolution
            // from this container returns the same object.
            For<PrmAppServer>().Singleton();
            // The factory is a singleton, so the base container it builds in its constructor is
            // created once. That container is shared by every job and WCF root it produces. Its
            // constructor needs IAppServerAuditor, IMapper and IObjectContextFactory, which this
            // registry supplies.
            For<ICompositionRootFactory>().Singleton().Use<PrmAppServerCompositionRootFactory>();
            For<ILoggedInUserService>().Use<AppServerLoggedInUserService>();
            For<IObjectContextFactory>().Singleton().Use<SqlObjectContextFactory>();

            For<IRegistrationSvc>().Singleton().Use<RegistrationSvc>();
        }
    }
}
