using System;
using cyviRix.Framework.Interfaces;
using StructureMap;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// A composition root for server-side work outside a WCF call or job (chart printing from a task or
    /// a web service): the framework's registrations plus the database the work runs against.
    /// </summary>
    public class AppServerCompositionRoot : ICompositionRoot
    {
        private readonly IContainer container;

        public AppServerCompositionRoot()
        {
            container = new Container(x =>
            {
                x.AddRegistry<FrameworkRegistry>();
                x.AddRegistry<global::AppService.Core.AppServiceCoreRegistry>();
                x.AddRegistry<global::FrameworkBO.FrameworkBORegistry>();
                x.AddRegistry<global::FrameworkBO.Server.FrameworkBOServerRegistry>();
                x.For<ICompositionRoot>().Use(this);
            });
        }

        /// <summary>Sets the database that the services built from here use.</summary>
        public void Initialize(IDBContext dbContext)
        {
            container.Configure(x => x.For<IDBContext>().Use(dbContext));
        }

        public T GetService<T>() where T : class => GetInstance<T>();

        public T GetInstance<T>() where T : class => container.GetInstance<T>();

        public object GetInstance(Type type) => container.GetInstance(type);

        public void Dispose() => container.Dispose();
    }
}
