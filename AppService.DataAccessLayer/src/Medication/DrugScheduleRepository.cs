/*
 * Finds, for one drug name id, the schedule values recorded for any of the given states and
 * returns the smallest one between 1 and 5, or null when none match. Each call opens its own
 * object context, builds a dynamic qualifier from the id, the range and the states, and loads the
 * matching link rows.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Repositories.Medication;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Medication
{
    public class DrugScheduleRepository : IDrugScheduleRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public DrugScheduleRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public int? GetDrugScheduleForStates(int mnid, IEnumerable<string> states)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(DrugScheduleRepository)))
            {
                // DrugNameUid is Guid-keyed, so the integer id is converted before it is compared.
                var mnidGuid = mnid.ToGuid();

                var dynQual = new DynamicQualifier();
                dynQual.AppendCondition(nameof(RelMedicationStateScheduledDrugName.DrugNameUid), DynamicQualifier.ComparisonType.Equal, mnidGuid);
                // Together with the next condition this keeps only schedules from 1 to 5
                // inclusive, so values outside that range are ignored.
                dynQual.AppendCondition(nameof(RelMedicationStateScheduledDrugName.MedicationStateScheduled) + "." + nameof(ListMedicationStateScheduled.Schedule), DynamicQualifier.ComparisonType.GreaterThanOrEqual, 1);
                dynQual.AppendCondition(nameof(RelMedicationStateScheduledDrugName.MedicationStateScheduled) + "." + nameof(ListMedicationStateScheduled.Schedule), DynamicQualifier.ComparisonType.LessThanOrEqual, 5);
                // The states are ORed with each other but ANDed with the id and range conditions.
                dynQual.AppendMultipleOrCondition(nameof(RelMedicationStateScheduledDrugName.MedicationStateScheduled) + "." + nameof(ListMedicationStateScheduled.State), DynamicQualifier.ComparisonType.Equal, states.ToArray());

                var schedules = oc.GetObjects<RelMedicationStateScheduledDrugName>(dynQual.Qualifer).Select(x => x.MedicationStateScheduled.Schedule).ToList();

                // For example, schedules [4, 2] give 2. An empty list gives null, because Min on
                // an empty sequence would throw.
                int? returnValue = schedules.Any() ? (int?)schedules.Min() : null;

                return returnValue;
            }
        }
    }
}
