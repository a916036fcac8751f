using System;
using AppService.Core.Models.FNC.Rx;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.FrameworkBO.Interfaces
{
    public static class HistoryRxServiceExtensions
    {
        /// <summary>
        /// The patient's medication history entries: with restrictAccess those entered from a visit the chart
        /// access restricts are left out; with activeOnly only those active at visitDate are kept.
        /// </summary>
        public static IEntityObjectList<RelPatientMedication> GetPatientMedicationList(this IHistoryRxService service, ObjectContext objectContext,
            bool restrictAccess, IChartAccessUtility chartAccess, Guid patientUid, DateTime visitDate, bool activeOnly)
        {
            bool restrict = restrictAccess && chartAccess != null;
            if (restrict)
                chartAccess.LoadRestrictedUidLists(patientUid);
            var result = new EntityObjectList<RelPatientMedication>();
            foreach (RelPatientMedication medication in new RelPatientMedicationFactory(objectContext).Find("PatientUid = {0}", patientUid))
            {
                if (activeOnly && !medication.IsActiveDrug(visitDate))
                    continue;
                if (restrict && medication.EnteredFromVisitUid != Guid.Empty && chartAccess.IsRestrictedVisitUid(medication.EnteredFromVisitUid))
                    continue;
                result.Add(medication);
            }
            return result;
        }
    }
}
