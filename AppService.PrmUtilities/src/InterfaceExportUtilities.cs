using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.PrmUtilities
{
    /// <summary>
    /// Class
    /// </summary>
    public class InterfaceExportUtilities : InterfaceExport, IInterfaceExportUtilities
    {
        private readonly IAppServerDbContext _dbContextProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceExportUtilities"/> class.
        /// </summary>
        /// <param name="dbContextProvider">The database context provider.</param>
        public InterfaceExportUtilities(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Exports the entities matching the qualifier, mapped to the result type.
        /// </summary>
        /// <typeparam name="TNeoEntity">The type of the neo entity.</typeparam>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="format">The format.</param>
        /// <param name="qualifier">The qualifier selecting the entities to export.</param>
        /// <param name="spans">The spans.</param>
        /// <returns>
        /// The mapped results.
        /// </returns>
        public IEnumerable<TResult> ExportQualifier<TNeoEntity, TResult>(string format, DynamicQualifier qualifier, params string[] spans) 
            where TNeoEntity : IGeneralObject
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InterfaceExport.Export"))
            {
                string table;
                string where;
                string orderBy;

                var type = typeof(TNeoEntity);
                var xml = GetFormat(format, type.Name, out table, out where, out orderBy);

                GetFilters(xml, ref qualifier);
                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(type))
                {
                    Spans = spans
                };

                if (qualifier != null)
                    fetch.Qualifier = qualifier.Qualifer;

                var sorts = GetSorts(xml);
                if (sorts.Any())
                {
                    fetch.SortOrderings = sorts.ToArray();
                }

                var objs = objectContext.GetObjects(fetch);
                var results = objs.MapType<TResult>();
                return results.ToList();
            }
        }

    }
}
