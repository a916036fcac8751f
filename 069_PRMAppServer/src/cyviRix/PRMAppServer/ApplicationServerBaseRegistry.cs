using ApplicationServer.Interfaces;
using AppService.Core;
using FrameworkBO.Server;
using cyviRix.AppSec.Interfaces.Crosscutting;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.DesignByContract;
using cyviRix.Framework.eRxWS;
using cyviRix.Framework.H7;
using cyviRix.Framework.InterfaceEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.DataAccess;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.Util.MobileUtils;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.DataAccess;
using cyviRix.Prm.DbContext;
using cyviRix.Prm.Interfaces;
using cyviRix.RelatedDataManager;
using Neo.Core;
using Neo.Core.Framework;
using cyviRix.AppSec.BusinessObject;
using AutoMapper;
using StructureMap;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.PrmAppServer
{
    public class ApplicationServerBaseRegistry : Registry
    {
        public ApplicationServerBaseRegistry(IAppServerAuditor appServerAuditor, IMapper mapper, IObjectContextFactory objectContextFactory)
        {
            // These are shared framework registrations that every nested job and WCF container
            // inherits from the base container.
            IncludeRegistry<FrameworkRegistry>();
            IncludeRegistry<AppServiceCoreRegistry>();
            IncludeRegistry<FrameworkBORegistry>();
            IncludeRegistry<FrameworkBOServerRegistry>();
            IncludeRegistry<InterfaceEngineRegistry>();
            IncludeRegistry<eRxWSRegistry>();

            // These three are registered as the given instances, so every container built from
            // this registry shares one auditor, mapper and context factory.
            For<IAppServerAuditor>().Use(appServerAuditor);
            For<IMapper>().Use(mapper);
            For<IObjectContextFactory>().Use(objectContextFactory);
        }
    }
}
