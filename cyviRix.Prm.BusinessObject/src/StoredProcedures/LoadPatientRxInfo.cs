// The database's stored procedure LoadPatientRxInfo, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient's latest metric weight and height (ObservationValue rows) for dosing.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The note reads only the ObservationValue rows (the last weight and height in the result win); the primary
    /// insurance @includePrimaryInsurance asks for is read by the note from ViewPrimaryInsurance itself.
    /// </summary>
    public class LoadPatientRxInfo : StoredProcedure
    {
        public LoadPatientRxInfo() : base("LoadPatientRxInfo", "@patientUid", "@includePrimaryInsurance")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("@patientUid");
            List<ObservationValue> latest = new List<ObservationValue>();
            foreach (Guid item in new[] { SystemGuid.Vital_MetricWeight, SystemGuid.Vital_MetricHeight })
            {
                ObservationValue value = new ObservationValueFactory(call.Context)
                    .Find("ObservationItemUid = {0} AND ObservationOrder.PatientUid = {1} AND MetricValue1 != NULL", item, patientUid)
                    .Cast<ObservationValue>()
                    .Where(v => v.ObservationOrder != null && !v.ObservationOrder.IsDelete)
                    .OrderBy(v => v.ObservationOrder.PerformDateTime)
                    .LastOrDefault();
                if (value != null)
                    latest.Add(value);
            }
            call.Return(latest);
        }
    }
}
