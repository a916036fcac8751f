/*
 * Reads procedure list entries from the object context in two ways: a free-text search over active
 * procedures, and a paged listing optionally filtered by the inactive flag. Each method opens its
 * own named context, builds a DynamicQualifier and wraps it in a FetchSpecification for the
 * ListProcedure map. The mapped results are built before the context is disposed. Paging is done
 * in memory after every matching row has been loaded.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.Lists;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Procedures
{
    public class ProcedureRepository : IProcedureRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Used as the page size when the search DTO gives none; it does not cap the fetch.
        /// </summary>
        private const int ListProcedureFetchLimit = 100;

        public ProcedureRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Blank or null text returns an empty list without opening a context. Otherwise the
        /// trimmed text is matched against the short description, long description or code of
        /// procedures that are not inactive.
        /// </summary>
        public IEnumerable<ProcedureDto> FindProceduresByDescription(string description, int? maxRecords = null)
        {
            if (string.IsNullOrWhiteSpace(description))
            {
                return new List<ProcedureDto>();
            }

            description = description.Trim();

            using (var context = _dbContextProvider.GetDefaultObjectContext("ListRepository"))
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("Inactive", false);
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendConditionLike("ShortDescription", description);
                qualifier.AppendConditionLike("LongDescription", description);
                qualifier.AppendConditionLike("Code", description);
                qualifier.EndGroupCondition();

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProcedure)))
                {
                    Qualifier = qualifier.Qualifer,
                };

                // When maxRecords is given it limits the rows fetched. Sorting by Code happens in
                // memory afterwards, so the limit chooses the rows before they are ordered.
                if (maxRecords.HasValue)
                {
                    fetchSpec.FetchLimit = maxRecords.Value;
                }

                // ToList runs inside the using block, so the results exist before the context is
                // disposed.
                return context.GetObjects(fetchSpec, false).Cast<ListProcedure>()
                    .Select(e =>
                        ListMapper.MapListProcedureToProcedureDto(e))
                    .OrderBy(e => e.Code).ToList();
            }
        }

        /// <summary>
        /// A null search DTO means no filter, page 1 and a page size of 100. When nothing matches,
        /// an empty Paginable with no Meta is returned.
        /// </summary>
        public Paginable GetListProcedures(AppService.Core.Models.ListProcedure.ListProcedureSearchDto listProcedureSearchDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProcedureRepository.listProcedureSearchDto"))
            {
                var dynamicQualifier = new DynamicQualifier();
                if(listProcedureSearchDto != null)
                {
                    if(listProcedureSearchDto.Inactive != null)
                    {
                        if(listProcedureSearchDto.Inactive != null)
                        {
                            dynamicQualifier.AppendCondition("Inactive", listProcedureSearchDto.Inactive);
                        }
                    }
                }
                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProcedure)))
                {
                    Qualifier = dynamicQualifier.Qualifer,
                };

                var procedures = context.GetObjects(fetchSpec, false);

                if (procedures == null || procedures.Count == 0)
                {
                    return new Paginable();
                }
                var totalRows = procedures.Count;
                var currentPage = listProcedureSearchDto?.CurrentPage ?? 1;
                var fetchLimit = listProcedureSearchDto?.PerPage ?? ListProcedureFetchLimit;
                var data = new System.Collections.ObjectModel.Collection<IPaginable>();
                // Indexes run from (page - 1) * perPage up to page * perPage, clipped to the row
                // count. For example, page 3 with 100 per page over 250 rows reads rows 200 to 249
                // and gives 50 items, while Total still reports 250. A null entry ends the page
                // early.
                for (var index = (currentPage * fetchLimit) - fetchLimit; index < (currentPage * fetchLimit) && index < totalRows; index++)
                {
                    if (procedures[index] == null) break;
                    var procedure = procedures[index].Map<ListProcedureDto>();
                    data.Add(procedure);
                }
                return new Paginable
                {
                    Meta = new PageMeta
                    {
                        Total = totalRows,
                        CurrentPage = currentPage,
                        PerPage = fetchLimit
                    },
                    Data = data
                };
            }
        }
    }
}
