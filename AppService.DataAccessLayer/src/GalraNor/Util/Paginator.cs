/*
 * Slices a fully loaded list into one page and maps only that page's items to results through the
 * injected mapper.
 */
using AppService.DataAccessLayer.GalraNor.GalraNorLogger;
using AppService.Frameworks.Core.Mappers;
using FrameworkBO.Server.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;
using System.Collections.Generic;
using GalraNorPaginatedResult = AppService.Core.Models.GalraNor.PaginatedResult<AppService.Core.Models.PatientProblemStory.PatientProblemStoryDTO>;
using AppService.Core.Models.GalraNor;

namespace AppService.DataAccessLayer.GalraNor.Util
{
    public class Paginator<TSource, TResult> 
    {
        private readonly IAutoTypeMapper<TSource, TResult> _mapper;

        public Paginator(IAutoTypeMapper<TSource, TResult> mapper)
        {
            _mapper = mapper;
        }

        public PaginatedResult<TResult> GetPage(PaginationMeta paginationMeta, List<TSource> result)
        {
            // Null or empty input gives an empty Data list with Meta left unset.
            if (result == null || result.Count == 0)
                return new PaginatedResult<TResult>
                {
                    Data = new List<TResult>()
                };

            // The caller's PaginationMeta also receives the total count.
            paginationMeta.TotalCount = result.Count;

            // Example: page 3 of size 20 over 45 items starts at index 40 and stops at 45, the end
            // of the list, giving 5 items.
            var lastResultIndex = paginationMeta.PageNumber * paginationMeta.PageSize;
            var i = (paginationMeta.PageNumber * paginationMeta.PageSize) - paginationMeta.PageSize;
            var data = new List<TResult>();

            // ReSharper disable once ForCanBeConvertedToForeach
            for (; i < lastResultIndex && i < paginationMeta.TotalCount; i++)
            {
                var source = result[i];
                var dtoItem = _mapper.Map(source);
                data.Add(dtoItem);
            }

            // The result gets a fresh meta object rather than the caller's instance.
            var meta = new PaginationMeta { TotalCount = paginationMeta.TotalCount, PageNumber = paginationMeta.PageNumber, PageSize = paginationMeta.PageSize };

            return new PaginatedResult<TResult> { Meta = meta, Data = data };
        }
    }

}
