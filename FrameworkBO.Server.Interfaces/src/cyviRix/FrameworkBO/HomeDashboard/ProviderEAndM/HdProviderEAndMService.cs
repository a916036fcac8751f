/*
 * Counts, for each rendering provider, the E&M procedures of each level on the period's visits.
 * Visits are filtered by date, strike-out type and provider. Their undeleted E&M procedures are
 * bucketed by the level that Level takes from the code, and the totals are sorted by provider
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.ProviderEAndM;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.ProviderEAndM;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.HomeDashboard.ProviderEAndM
{
    /// <summary>
    /// The E&amp;M tile (ViewEandMLevel's rows): for each rendering provider, how many E&amp;M procedures of each level
    /// (1 to 5, the last digit of the procedure's code) the visits of the period hold; deleted procedures and struck
    /// out visits are left out.
    /// </summary>
    public class HdProviderEAndMService : IHdProviderEAndMService
    {
        public Task<CommandResult<ProviderEAndMDto>> GetProviderEAndMLevelsAsync(ObjectContext objectContext, ProviderEAndMRequest request)
        {
            // A missing start means today and a missing end means the start date, so an empty
            // request covers only today; times are dropped.
            DateTime startDate = (request.StartDate ?? DateTime.Today).Date;
            DateTime endDate = (request.EndDate ?? startDate).Date;
            if (endDate < startDate)
                return Task.FromResult(CommandResult.Failure<ProviderEAndMDto>("The end date is before the start date."));

            // A null or empty provider list means every provider; the HashSet keeps each lookup
            // cheap.
            var providerIds = request.ProviderIds != null && request.ProviderIds.Count > 0 ? new HashSet<Guid>(request.ProviderIds) : null;
            // The upper bound is the day after the end date, exclusive, so the whole end day
            // counts: start and end on the same day cover midnight to the next midnight.
            var visits = new VisitFactory(objectContext).Find("VisitDate >= {0} AND VisitDate < {1}", startDate, endDate.AddDays(1)).Cast<Visit>()
                .Where(visit => visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut && (providerIds == null || providerIds.Contains(visit.RenderingProviderUid)));

            // Entries are made only when a provider has a counted procedure, so providers without
            // any E&M procedure in the period are absent.
            var levels = new Dictionary<Guid, ProviderEAndMLevelsDto>();
            foreach (Visit visit in visits)
            {
                foreach (VisitProcedure procedure in visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => p.IsEM && !p.IsDelete))
                {
                    // Codes whose last character is not 1 to 5 are skipped rather than counted.
                    int level = Level(procedure.Code);
                    if (level == 0)
                        continue;
                    ProviderEAndMLevelsDto provider;
                    // The person is looked up once per provider; an unknown person leaves Provider
                    // null.
                    if (!levels.TryGetValue(visit.RenderingProviderUid, out provider))
                        levels.Add(visit.RenderingProviderUid, provider = new ProviderEAndMLevelsDto
                        {
                            ProviderId = visit.RenderingProviderUid,
                            Provider = new PersonFactory(objectContext).FindObject(visit.RenderingProviderUid)?.FullName?.Trim()
                        });
                    switch (level)
                    {
                        case 1: provider.Level1++; break;
                        case 2: provider.Level2++; break;
                        case 3: provider.Level3++; break;
                        case 4: provider.Level4++; break;
                        // Level returns only 0 to 5 and 0 was skipped, so default is only ever
                        // level 5.
                        default: provider.Level5++; break;
                    }
                }
            }

            return Task.FromResult(CommandResult.Success(new ProviderEAndMDto
            {
                StartDate = startDate,
                EndDate = endDate,
                Providers = levels.Values.OrderBy(p => p.Provider).ToList()
            }));
        }

        /// <summary>The level an E&amp;M code bills (99213: 3); 0 for a code that ends in no level.</summary>
        private static int Level(string code)
        {
            code = code?.Trim();
            if (string.IsNullOrEmpty(code))
                return 0;
            // For "99215 ", trimming leaves '5', and '5' minus '0' gives 5; for "9921A", 'A' minus
            // '0' gives 17, which falls outside the range and returns 0.
            int level = code[code.Length - 1] - '0';
            return level >= 1 && level <= 5 ? level : 0;
        }
    }
}
