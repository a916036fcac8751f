/*
 * Reads the data of the Promoting Interoperability tile. Every MeaningfulUseSummary row is loaded,
 * filtered in memory by the search's provider ids, sorted by provider name and then rule number,
 * and mapped to a DTO. The tile's title comes from an active product parameter with a non-empty
 * value; without one, a failure message is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.HomeDashboard
{
    /// <summary>
    /// The Promoting Interoperability tile: the providers' measures as the meaningful use summary holds them
    /// (MeaningfulUseSummary rows), by provider and rule; its title is the product parameter PromoteInteropTitle.
    /// </summary>
    public class HdPromoteInteropService : IHdPromoteInteropService
    {
        public const string TitleParameterName = "PromoteInteropTitle";

        public CommandResult<IEnumerable<PromoteInteropDto>> GetPromoteInteropRecords(ObjectContext objectContext, PromoteInteropSearchDto promoteInteropSearchDto)
        {
            var providerIds = promoteInteropSearchDto?.ProviderIds;
            // All summary rows are fetched before the filter runs; a null search, null ids or an
            // empty id list all mean every provider. A null rule number sorts before the numbered
            // rules and is reported as 0.
            IEnumerable<PromoteInteropDto> records = new MeaningfulUseSummaryFactory(objectContext).FindAllObjects().Cast<MeaningfulUseSummary>()
                .Where(row => providerIds == null || providerIds.Count == 0 || providerIds.Contains(row.ProviderUid))
                .OrderBy(row => row.ProviderLnFn).ThenBy(row => row.RuleNumberNull)
                .Select(row => new PromoteInteropDto
                {
                    ProviderId = row.ProviderUid,
                    ProviderName = row.ProviderLnFn,
                    RuleNumber = row.RuleNumberNull ?? 0,
                    RuleDescription = row.RuleDescription,
                    Numerator = row.NumeratorNull,
                    Denominator = row.DenominatorNull,
                    CurrentValue = row.CurrentValue,
                    Goal = row.Goal,
                    MetGoal = row.MetGoalNull
                }).ToList();
            return CommandResult.Success(records);
        }

        public CommandResult<string> GetPromoteInteropTitle(ObjectContext objectContext)
        {
            ListProductParameter parameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", TitleParameterName);
            // An inactive parameter or an empty value is treated like a missing one, so a success
            // always carries a non-empty title.
            return parameter == null || parameter.Inactive || string.IsNullOrEmpty(parameter.StringValue)
                ? CommandResult.Failure<string>("No Promoting Interoperability title is set (product parameter " + TitleParameterName + ").")
                : CommandResult.Success(parameter.StringValue);
        }
    }
}
