/*
 * Builds the application's root container and forwards resolution calls to it. The constructor
 * creates one AutoMapper mapper and passes it, with this object, to a PrmAppServerRegistry. It
 * then builds a StructureMap container from that registry and keeps a StructureMapCompositionRoot
 * over the container. GetInstance and Dispose delegate to that inner root.
 */
using System;
using System.Collections.Generic;
using ApplicationServer.Interfaces;
using AppService.DomainLayer;
using AutoMapper;
using FrameworkBO;
using FrameworkBO.Server;
using FrameworkBO.WebServices;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using cyviRix.FrameworkBO.Util.ContextFactory;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.Util.MobileUtils;
using cyviRix.JobEngine.Jobs;
using Neo.Core;
using StructureMap;
using StructureMap.Graph;

namespace cyviRix.PrmAppServer
{
    public class PrmAppServerCompositionRoot : ICompositionRoot
    {
        private readonly ICompositionRoot _compositionRoot;
        public PrmAppServerCompositionRoot()
        {
            // This wrapper is passed, not the inner root. The registry binds ICompositionRoot to
            // it, so resolving ICompositionRoot from the container returns this object.
            var autMapperRegistries = new List<Registry> {
                new PrmAppServerRegistry(this, InitAutoMapper())
            };

            var container = StructureMapResolver.CreateContainer(autMapperRegistries);

            _compositionRoot = new StructureMapCompositionRoot(container);
        }

        public void Dispose()
        {
            _compositionRoot?.Dispose();
        }

        public T GetInstance<T>() where T : class
        {
            return _compositionRoot.GetInstance<T>();
        }


        public object GetInstance(Type type)
        {
            return _compositionRoot.GetInstance(type);
        }

        /// <summary>
        /// Called once per root. The server-wide configuration is applied first, then AddMaps scans
        /// the assemblies containing the two listed types for AutoMapper profiles.
        /// </summary>
        private static IMapper InitAutoMapper()
        {
            MapperConfiguration config = new MapperConfiguration(cfg =>
            {
                AutoMapperConfigureServer.Init(cfg);

                cfg.AddMaps(
                    typeof(AppServiceDomainLayerRegistry),
                    typeof(FrameworkBOServerRegistry));
            });

            return config.CreateMapper();
        }
    }
}
