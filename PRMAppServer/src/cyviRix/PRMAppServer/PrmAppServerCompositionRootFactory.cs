/*
 * Produces composition roots for jobs, WCF and Web API from one shared setup. The constructor
 * stores the auditor, mapper and object context factory, then builds a base container from
 * ApplicationServerBaseRegistry. Job and WCF roots each get a nested container of that base, to
 * which their constructors add a per-database registry. Web API roots get a separate container
 * built from a WebApiRegistry given the same three objects.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using Neo.Core;
using AutoMapper;
using StructureMap;
using System;
using System.Collections.Generic;

namespace cyviRix.PrmAppServer
{
    public class PrmAppServerCompositionRootFactory :
        ICompositionRootFactory, IDisposable
    {
        private readonly IAppServerAuditor _appServerAuditor;
        private readonly IContainer _baseContainer;
        private readonly IMapper _mapper;
        private readonly IObjectContextFactory _objectContextFactory;

        public PrmAppServerCompositionRootFactory(IAppServerAuditor appServerAuditor, IMapper mapper, IObjectContextFactory objectContextFactory)
        {
            _appServerAuditor = appServerAuditor;
            _mapper = mapper;
            _objectContextFactory = objectContextFactory;

            var registries = new List<Registry> { new ApplicationServerBaseRegistry(_appServerAuditor, _mapper, _objectContextFactory) };
            _baseContainer = StructureMapResolver.CreateContainer(registries);
        }

        public ICompositionRoot CreateJobCompositionRoot(IDBContext dbContext)
        {
            // A nested container sees the base registrations, and registrations added to it stay
            // local. Two job roots for different databases therefore do not see each other's
            // context.
            IContainer nestedContainer = _baseContainer.GetNestedContainer();
            return new AppServerJobCompositionRoot(nestedContainer, dbContext);
        }

        public ICompositionRoot CreateWebApiCompositionRoot(IServiceConfigurationRepository serviceConfigurationRepository)
        {
            var webApiRegistry = new WebApiRegistry(_appServerAuditor, _mapper, _objectContextFactory, serviceConfigurationRepository);
            var container = StructureMapResolver.CreateContainer(new[] { webApiRegistry });

            var compositionRoot = new WebApiCompositionRoot(container);

            // The root is bound after construction because it must exist before it can be
            // registered as the ICompositionRoot instance in its own container.
            container.Configure(x => { x.For<ICompositionRoot>().Use(compositionRoot); });

            return compositionRoot;
        }

        public ICompositionRoot CreateWcfCompositionRoot(IDBContext dbContext)
        {
            IContainer nestedContainer = _baseContainer.GetNestedContainer();
            return new AppServerWcfCompositionRoot(nestedContainer, dbContext);
        }

        public void Dispose()
        {
            // Disposing the factory disposes the shared base container that the nested job and WCF
            // containers were taken from.
            _baseContainer.Dispose();
        }
    }
}
