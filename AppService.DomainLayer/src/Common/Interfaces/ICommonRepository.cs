/*
 * Lookups by Guid that return value objects for common records such as accounts, patient cases,
 * visit types, providers, service sites, financial centers, conditions and historians. Two generic
 * members, GetValue and GetValues, load any entity object type T and return it as TResult. Both
 * are marked Obsolete, so every call to them raises a compiler warning.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using AppService.Core.Models.Common;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Common.Interfaces
{
    public interface ICommonRepository
    {
        AccountValue GetAccount(Guid id);

        CommonPatientCaseValue GetPatientCase(Guid id);

        VisitTypeValue GetVisitType(Guid id);

        CommonProviderValue GetProvider(Guid id);

        /// <summary>
        /// T must be an IEntityObject. Because spans is a params array, callers may pass no
        /// strings, one or many.
        /// </summary>
        [Obsolete("TLDR: Use IAutoTypeMapper instead.\r\n" +
                  "\r\n" +
                  "ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the " +
                  "static IContainer exposed through the DependencyService class. Getting dependencies from a static " +
                  "container defeats the purpose of dependency injection (for more information, google service locator " +
                  "anti-pattern).\r\n" +
                  "\r\n" +
                  "All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an " +
                  "ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an " +
                  "IAutoTypeMapper.")]
        TResult GetValue<T, TResult>(Guid id, params string[] spans)
            where T : IEntityObject;

        /// <summary>
        /// Takes a sequence of primary key ids and returns a sequence of results, with the same
        /// IEntityObject constraint and params spans as GetValue.
        /// </summary>
        [Obsolete("TLDR: Use IAutoTypeMapper instead.\r\n" +
                  "\r\n" +
                  "ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the " +
                  "static IContainer exposed through the DependencyService class. Getting dependencies from a static " +
                  "container defeats the purpose of dependency injection (for more information, google service locator " +
                  "anti-pattern).\r\n" +
                  "\r\n" +
                  "All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an " +
                  "ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an " +
                  "IAutoTypeMapper.")]
        IEnumerable<TResult> GetValues<T, TResult>(IEnumerable<Guid> pkIds, params string[] spans)
            where T : IEntityObject;

        CommonServiceSiteValue GetServiceSite(Guid id);

        CommonFinancialCenterValue GetFinancialCenter(Guid id);

        ConditionValue GetPatientCondition(Guid id);

        /// <summary>
        /// The params array lets callers pass any number of ids, including none.
        /// </summary>
        IEnumerable<ConditionValue> GetPatientConditions(params Guid[] ids);

        HistorianValue GetHistorian(Guid id);
    }
}
