/*
 * Collects the registrations for the factory's base container. It pulls in seven library
 * registries and then binds three interfaces to objects supplied by the caller.
 */
using ApplicationServer.Interfaces;
using AppService.Core;
using FrameworkBO.Server;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.eRxWS;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AutoMapper;
using StructureMap;
using cyviRix.Framework.NeoWrapper;
using FrameworkBO;

namespace cyviRix.PrmAppServer
{
    public class ApplicationServerBaseRegistry : Registry
    {
        public ApplicationServerBaseRegistry(IAppServerAuditor appServerAuditor, IMapper mapper, IObjectContextFactory objectContextFactory)
        {
            IncludeRegistry<FrameworkRegistry>();
            IncludeRegistry<AppServiceCoreRegistry>();
            IncludeRegistry<AppService.DataAccessLayer.AppServiceDataAccessLayerRegistry>();
            IncludeRegistry<FrameworkBORegistry>();
            IncludeRegistry<FrameworkBOServerRegistry>();
            IncludeRegistry<InterfaceEngineRegistry>();
            IncludeRegistry<eRxWSRegistry>();

            // Use with an object registers that exact instance. Every resolution of these three
            // interfaces therefore returns the objects passed to the constructor rather than newly
            // built ones.
            For<IAppServerAuditor>().Use(appServerAuditor);
            For<IMapper>().Use(mapper);
            For<IObjectContextFactory>().Use(objectContextFactory);
        }
    }
}
