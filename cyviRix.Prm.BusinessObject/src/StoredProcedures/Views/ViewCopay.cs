// The database's view ViewCopay, written for the data-file store (SQL Server computes the database's view): each copay, a deposit of a copay type (its deposit macro) taken for an appointment or the account, with its payer, payment type, batch, the appointment's patient and service site, and its status: Void when voided, Credited once any of it is distributed, else New (the copay log lists and filters them).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewCopay : StoredProcedure
    {
        public ViewCopay() : base("ViewCopay")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewCopay));
            DataTable deposits = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewDeposit));
            foreach (Deposit deposit in new DepositFactory(call.Context).FindAllObjects().Cast<Deposit>().Where(d => d.DepositMacroUid != Guid.Empty))
            {
                DataRow paid = ViewDeposit.Row(deposits, deposit);
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "DepositUid", "AppointmentUid", "ReferenceNumber", "PaymentTypeUid", "PaymentTypeName", "DepositMacroUid", "DepositMacroName", "Comment", "ARBatchUid", "ARBatchName", "GLDate" })
                    row[column] = paid[column];
                row["CopayType"] = paid["DepositMacroName"];
                row["PaymentAmount"] = paid["AmountInverse"];
                row["PaymentDate"] = paid["DepositDate"];
                row["PersonUid"] = paid["WhoPaidPersonUid"];
                row["PersonName"] = paid["WhoPaidName"];
                row["CopayStatus"] = deposit.Void ? "Void" : (decimal)paid["AllocatedAmountInverse"] > 0m ? "Credited" : "New";
                Appointment appointment = deposit.AppointmentUid == Guid.Empty ? null : new AppointmentFactory(call.Context).FindObject(deposit.AppointmentUid);
                if (appointment != null)
                {
                    row["PatientUid"] = appointment.PatientUid;
                    row["PatientName"] = (object)new PersonFactory(call.Context).FindObject(appointment.PatientUid)?.FullName ?? DBNull.Value;
                    row["ServiceSiteUid"] = appointment.ServiceSiteUid;
                    row["ServiceSiteName"] = (object)new ListServiceSiteFactory(call.Context).FindObject(appointment.ServiceSiteUid)?.Name ?? DBNull.Value;
                    row["IsCanceledStatus"] = appointment.AppointmentStatus?.IsCanceledStatus ?? false;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
