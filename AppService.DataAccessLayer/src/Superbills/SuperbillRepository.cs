/*
 * Reads and updates superbill records through an object context opened per call from the injected
 * database context provider. Searching turns a search DTO into a qualifier and maps up to 50
 * matches to DTOs, while the status lookup matches names with a like condition and returns id and
 * name pairs. The status update finds one superbill by whichever ids are supplied, resolves the
 * new status and saves. Each method disposes its own context, while Dispose releases only the user
 * settings repository.
 */
using AppService.Core.Models.Superbills;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.Repositories;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Neo.Extensions;
using AppService.PrmUtilities;

namespace AppService.DataAccessLayer.Superbills
{
    public class SuperbillRepository : ISuperbillRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Owned by this repository: Dispose releases it.
        /// </summary>
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        public SuperbillRepository(IAppServerDbContext dbContextProvider, IPrmCurrentUserSettingsRepository userSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _userSettingsRepository = userSettingsRepository;
        }

        public IEnumerable<SuperbillDto> GetSuperbills(SuperbillSearchDto superbillSearch)
        {
            List<SuperbillDto> superbillsDtos = new List<SuperbillDto> { };
            using (ObjectContext dbContext = _dbContextProvider.GetDefaultObjectContext("SuperbillRepo"))
            {
                DynamicQualifier qualifier = CommonUtilities.ReformatSearchToSqlQualifier(superbillSearch);
                // A search that yields no predicates returns an empty list rather than running an
                // unfiltered fetch.
                if (string.IsNullOrEmpty(qualifier.Predicates))
                {
                    return superbillsDtos;
                }

                // Results are capped at 50 rows.
                var qSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Superbill))) { Qualifier = qualifier.Qualifer, FetchLimit = 50 };
                // ToList runs the mapping while the context is still open, before the using block
                // disposes it.
                superbillsDtos = ((IList)dbContext.GetObjects(qSpec, false, GetObjectsRules.Default, -1)).MapType<SuperbillDto>().ToList();
            }
            return superbillsDtos;
        }

        public IEnumerable<KeyValuePair<Guid, string>> GetSuperbillStatus(string name)
        {
            using (ObjectContext dbContext = _dbContextProvider.GetDefaultObjectContext("SuperbillRepo"))
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                // The name is matched with a like condition, so one search can return several
                // statuses.
                qualifier.AppendConditionLike("Name", name);

                var qSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListSuperbillStatus))) { Qualifier = qualifier.Qualifer, FetchLimit = 50 };
                // ToList materializes the pairs before the context is disposed, since Select alone
                // would defer the work past the using block.
                return dbContext.GetObjects<ListSuperbillStatus>(qSpec).Select(x => new KeyValuePair<Guid, string>(x.SuperbillStatusUid, x.Name)).ToList();
            }
        }

        public CommandResult<SuperbillStatusDto> UpdateSuperbillStatus(SuperbillStatusDto superbillStatus)
        {
            using (ObjectContext dbContext = _dbContextProvider.GetDefaultObjectContext("SuperbillRepo").AuditDescription("Update SuperbillStatus"))
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                // Each id is added as a condition only when it is non-empty. For example, a DTO
                // with only an AppointmentId set produces a single AppointmentUid condition.
                if (superbillStatus.SuperbillId != Guid.Empty)
                {
                    qualifier.AppendCondition("SuperbillUid", superbillStatus.SuperbillId);
                }
                if (superbillStatus.AppointmentId != Guid.Empty)
                {
                    qualifier.AppendCondition("AppointmentUid", superbillStatus.AppointmentId);
                }
                if (superbillStatus.VisitId != Guid.Empty)
                {
                    qualifier.AppendCondition("VisitUid", superbillStatus.VisitId);
                }

                // With all three ids empty there is nothing to match on, so the update fails with
                // the same message as a missing superbill.
                if (string.IsNullOrEmpty(qualifier.Predicates))
                {
                    return CommandResult.Failure<SuperbillStatusDto>("Invalid SuperbillId.");
                }

                // FetchLimit 1 takes just one superbill, even when the supplied ids would match
                // several.
                var qSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Superbill))) { Qualifier = qualifier.Qualifer, FetchLimit = 1 };
                var superbill = dbContext.GetObject(qSpec, GetObjectsRules.Default) as Superbill;

                if (superbill == null)
                {
                    return CommandResult.Failure<SuperbillStatusDto>("Invalid SuperbillId.");
                }

                var status = new ListSuperbillStatusFactory(dbContext).FindObject(superbillStatus.StatusId);
                if (status == null)
                {
                    return CommandResult.Failure<SuperbillStatusDto>("Invalid StatusId.");
                }
                superbill.SuperbillStatus = status;
                // An empty modifier id leaves the stored value unchanged.
                if (superbillStatus.LastModifiedByUid != Guid.Empty) 
                {
                    superbill.LastModifiedByUid= superbillStatus.LastModifiedByUid;
                }
                // A default DateTime (MinValue) means no date was supplied, so the existing
                // modified date is kept.
                if (superbillStatus.LastModifiedDate > DateTime.MinValue)
                {
                    superbill.LastModifiedDate = superbillStatus.LastModifiedDate;
                }
                dbContext.SaveChanges();
                // The result returns the caller's DTO as it was passed in, not values read back
                // from the saved superbill.
                return CommandResult.Success(superbillStatus);
            }
        }

        public void Dispose()
        {
            _userSettingsRepository.Dispose();
        }
    }
}
