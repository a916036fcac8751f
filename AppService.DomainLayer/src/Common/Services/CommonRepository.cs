/*
 * Loads single reference records, or a list of patient conditions, by primary key and returns them
 * as value objects. Each public getter fixes an entity type and a value type, then hands off to
 * GetValue or GetValues. Those open a fresh object context from the injected provider, load the
 * rows with optional spans, map them, and dispose the context before returning. The only shared
 * state is the context provider, so the getters can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using System;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DomainLayer.Common.Services
{
    public class CommonRepository : ICommonRepository
    {
        private const string ITypeMapDeprecationNotice = "TLDR: Use IAutoTypeMapper instead.\r\n\r\nITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).\r\n\r\nAll new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.";

        /// <summary>
        /// Source of object contexts. Each lookup opens and disposes its own context, so no context
        /// outlives a call.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public CommonRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public AccountValue GetAccount(Guid id)
        {
            return GetValue<Account, AccountValue>(id);
        }

        public CommonPatientCaseValue GetPatientCase(Guid id)
        {
            return GetValue<PatientCase, CommonPatientCaseValue>(id);
        }

        public VisitTypeValue GetVisitType(Guid id)
        {
            return GetValue<ListVisitType, VisitTypeValue>(id);
        }

        public CommonProviderValue GetProvider(Guid id)
        {
            return GetValue<Provider, CommonProviderValue>(id);
        }

        public CommonServiceSiteValue GetServiceSite(Guid id)
        {
            return GetValue<ListServiceSite, CommonServiceSiteValue>(id);
        }

        public CommonFinancialCenterValue GetFinancialCenter(Guid id)
        {
            return GetValue<FinancialCenter, CommonFinancialCenterValue>(id);
        }

        public ConditionValue GetPatientCondition(Guid id)
        {
            return GetValue<ListPatientCondition, ConditionValue>(id);
        }

        /// <summary>
        /// A null array is passed on as null, not as an empty list. A call with no arguments sends
        /// an empty list.
        /// </summary>
        public IEnumerable<ConditionValue> GetPatientConditions(params Guid[] ids)
        {
            return GetValues<ListPatientCondition, ConditionValue>(ids?.ToList());
        }

        public HistorianValue GetHistorian(Guid id)
        {
            return GetValue<ListHistorian, HistorianValue>(id);
        }

        //-------------------------- Private methods

        [Obsolete(ITypeMapDeprecationNotice)]
        public TResult GetValue<T, TResult>(Guid id, params string[] spans)
            where T : IEntityObject
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Common Repo"))
            {
                // Mapping runs inside the using block, so the loaded object is converted while its
                // context is still open.
                return oc.GetObject<T>(id, spans).Map<TResult>();
            }
        }

        [Obsolete(ITypeMapDeprecationNotice)]
        public IEnumerable<TResult> GetValues<T, TResult>(IEnumerable<Guid> pkIds, params string[] spans)
            where T : IEntityObject
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Common Repo"))
            {
                // ToList builds the mapped results before the context is disposed. Any deferred
                // mapping therefore finishes while the context is alive, and callers get a list
                // they can enumerate more than once.
                return oc.GetAllById<T>(pkIds, spans).MapType<TResult>().ToList();
            }
        }
    }
}
