// The database's stored procedure LoadFNDAslvLab, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the FNDAslvLab rows of the observation orders of the patient @PatientUid, deleted ones aside, ordered
// or resulted on or after @SinceDate: the order's observation code and name, abnormal flag, dates, result status and
// number of values.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadFNDAslvLab : StoredProcedure
    {
        public LoadFNDAslvLab() : base("LoadFNDAslvLab", "@PatientUid", "@SinceDate")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime since = call.Get<DateTime>("SinceDate");
            DataTable view = ViewTable.Empty(typeof(FNDAslvLab));
            foreach (ObservationOrder order in new ObservationOrderFactory(call.Context).Find("PatientUid = {0} AND IsDelete = {1}", call.Get<Guid>("PatientUid"), false)
                .Cast<ObservationOrder>().Where(o => (o.OrderDate.HasValue && o.OrderDate.DateTime >= since) || (o.ResultDate.HasValue && o.ResultDate.DateTime >= since))
                .OrderByDescending(o => o.OrderDate.DateTime))
            {
                DataRow row = view.NewRow();
                row["PK"] = order.ObservationOrderUid;
                row["Code"] = (object)order.Observation?.LaboratoryUnitCode ?? DBNull.Value;
                row["Description"] = (object)order.Observation?.Name ?? DBNull.Value;
                row["AbnormalFlag"] = order.Row["AbnormalFlagCode"];
                row["OrderDate"] = order.Row["OrderDate"];
                row["ResultDate"] = order.Row["ResultDate"];
                row["OrderStatus"] = (object)order.ObservationOrderResultStatus?.Name ?? DBNull.Value;
                row["Qty"] = new ObservationValueFactory(call.Context).Find("ObservationOrderUid = {0}", order.ObservationOrderUid).Count;
                row["ResultStatusID"] = order.Row["ResultStatusID"] == DBNull.Value ? DBNull.Value : (object)Convert.ToInt32(order.Row["ResultStatusID"]);
                view.Rows.Add(row);
            }
            call.Return(view);
        }
    }
}
