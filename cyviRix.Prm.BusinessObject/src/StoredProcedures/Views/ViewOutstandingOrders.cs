// The database's view ViewOutstandingOrders, written for the data-file store (SQL Server computes the database's view): each observation order that is not cancelled nor inactive (ForeignKeyIndex 0, the order kind the client's ViewOutstandingOrderType names first) with its patient, ordering provider, visit, procedure, laboratory, result status and urgency, whether it is resulted and whether it is deleted, as the outstanding orders list them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// An order is resulted once its result status reaches Resulted (an order without one is ordered); its status is that
    /// result status's name.
    /// </summary>
    public class ViewOutstandingOrders : StoredProcedure
    {
        public ViewOutstandingOrders() : base("ViewOutstandingOrders")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewOutstandingOrders));
            foreach (ObservationOrder order in new ObservationOrderFactory(oc).FindAllObjects())
            {
                if (order.Cancel || order.Inactive)
                    continue;
                DataRow row = rows.NewRow();
                row["Uid"] = order.ObservationOrderUid;
                row["ForeignKeyIndex"] = 0;
                foreach (string column in new[] { "PatientUid", "VisitUid", "OrderDate", "DueDate", "CyvirixAccessionNumber", "LabAccessionNumber", "Notes" })
                    row[column] = order.Row[column];
                row["PatientName"] = (object)Get<Person>(oc, order.Row["PatientUid"])?.FullName ?? DBNull.Value;
                row["ProviderUid"] = order.Row["OrderProviderUid"];
                row["ProviderName"] = (object)Get<Person>(oc, order.Row["OrderProviderUid"])?.FullName ?? DBNull.Value;
                Visit visit = Get<Visit>(oc, order.Row["VisitUid"]);
                row["VisitDate"] = visit == null ? DBNull.Value : visit.Row["VisitDate"];
                row["TargetName"] = (object)Get<ListLaboratory>(oc, order.Row["LaboratoryUid"])?.Name ?? DBNull.Value;
                VisitProcedure procedure = Get<VisitProcedure>(oc, order.Row["VisitProcedureUid"]);
                if (procedure != null)
                {
                    row["ProcedureUid"] = procedure.Row["ProcedureUid"];
                    row["Code"] = procedure.Row["Code"];
                }
                row["Description"] = (object)procedure?.Name ?? Get<ListObservation>(oc, order.Row["ObservationUid"])?.Name ?? string.Empty;
                row["LabOrderCode"] = (object)Get<ListLaboratoryOrder>(oc, order.Row["LaboratoryOrderUid"])?.Name ?? DBNull.Value;
                short status = order.ResultStatusIDNull ?? ObservationValue.RESULTSTATUSID_ORDERED;
                row["StatusUid"] = order.Row["ObservationOrderResultStatusUid"];
                row["Status"] = ObservationValue.GetResultStatusID_string(status);
                row["Resulted"] = status >= ObservationValue.RESULTSTATUSID_RESULTED ? 1 : 0;
                row["UrgencyUid"] = order.Row["MessageUrgencyUid"];
                row["Urgency"] = (object)Get<ListMessageUrgency>(oc, order.Row["MessageUrgencyUid"])?.Name ?? DBNull.Value;
                row["IsDelete"] = order.IsDelete ? 1 : 0;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }
    }
}
