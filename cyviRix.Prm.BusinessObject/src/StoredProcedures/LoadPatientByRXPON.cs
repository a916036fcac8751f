using System.Data;
using Neo.Core;
// The database's stored procedure LoadPatientByRXPON, written for the data-file store (SQL Server runs the database's T-SQL): the patient (as ViewFindPatient) of the outbound prescription with the prescriber order number.

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPatientByRXPON : StoredProcedure
    {
        public LoadPatientByRXPON() : base("LoadPatientByRXPON", "@OrderNumber")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string orderNumber = call.Get<string>("OrderNumber");
            eRxOutbound outbound = string.IsNullOrEmpty(orderNumber) ? null : new eRxOutboundFactory(call.Context).FindFirst("OrderNumber = {0}", orderNumber);
            DataTable patients = ViewTable.Empty(typeof(ViewFindPatient));
            if (outbound != null && !outbound.IsDBNullValue("PatientUid"))
            {
                DataRow row = patients.NewRow();
                row["PersonUid"] = outbound.PatientUid;
                patients.Rows.Add(row);
            }
            call.Return(patients);
        }
    }
}
