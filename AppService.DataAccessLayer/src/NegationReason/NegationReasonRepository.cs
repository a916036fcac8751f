/*
 * Loads negation reasons, optionally filtered by their Inactive flag, and returns one page of them
 * as DTOs together with paging metadata. Every matching row is fetched through the object context.
 * The requested page is then sliced in memory, and each entity on it is mapped to a DTO. Page
 * number and page size fall back to 1 and 100 when the search object or those values are null.
 */
using AppService.Core.Models.ListNegationReasonSearchDto;
using AppService.Core.Models.Lists;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Util;
using System.Collections.ObjectModel;
using DynamicQualifier = Neo.Core.Qualifiers.DynamicQualifier;

namespace AppService.DataAccessLayer.NegationReason
{
    public class NegationReasonRepository : INegationReasonRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private const int ListNegationReasonFetchLimit = 100;

        public NegationReasonRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }
        
        public Paginable GetListNegationReason(ListNegationReasonSearchDto listNegationReasonSearchDto)
        {
            var response = new Paginable();
            using (var oc = _dbContextProvider.GetDefaultObjectContext($"{nameof(NegationReasonRepository)}.{nameof(listNegationReasonSearchDto)}"))
            {
                var qualifier = new DynamicQualifier();
                // A null search object or a null Inactive value adds no condition, so every
                // negation reason is fetched.
                if (listNegationReasonSearchDto!=null && listNegationReasonSearchDto.Inactive!=null)
                {
                    if (listNegationReasonSearchDto.Inactive!=null)
                    {
                        qualifier.AppendCondition("Inactive", listNegationReasonSearchDto.Inactive);
                    }
                }
                var fetchspec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListNegationReason), true))
                {
                    Qualifier = qualifier.Qualifer
                };
                // Paging is not pushed into this query. The page is cut below from whatever list
                // comes back.
                var listNegationReason =
                    oc.GetObjects(fetchspec, false, GetObjectsRules.Default | GetObjectsRules.Default,
                        -1);
                var totalNumber = listNegationReason?.Count ?? 0;
                // With no rows, the default-constructed Paginable is returned, and no page
                // metadata is filled in here.
                if (listNegationReason == null || listNegationReason.Count == 0)
                {
                    return response;
                }
                {
                    var currentPage = listNegationReasonSearchDto?.CurrentPage ?? 1;
                    var perPage = listNegationReasonSearchDto?.PerPage ?? ListNegationReasonFetchLimit;
                    // This is the zero-based start index of the page. For page 3 with 20 per page,
                    // (3*20)-20 = 40, so indexes 40 through 59 are attempted.
                    var nextIndex = ((currentPage*perPage)-perPage);
                    var data = new Collection<IPaginable>();
                    for (var i = nextIndex; i < currentPage * perPage; i++)
                    {
                        // This stops on a short last page. With 45 rows in total, page 3 of 20
                        // yields only indexes 40 to 44.
                        if (i >= totalNumber)
                        {
                            break;
                        }
                        // A null entry ends the page instead of being skipped, so no later items
                        // on this page are added.
                        if (listNegationReason[i] == null)
                        {
                            break;
                        }
                        var listNegationReasonDto = listNegationReason[i].Map<ListNegationReasonDto>();
                        data.Add(listNegationReasonDto);
                    }

                    // Total reports the whole unpaged row count, not the number of items in Data.
                    return new Paginable
                    {
                        Meta = new PageMeta
                        {
                            Total = totalNumber,
                            CurrentPage = currentPage,
                            PerPage =perPage
                        },
                        Data = data
                    };
                }
            }
        }
    }
}
