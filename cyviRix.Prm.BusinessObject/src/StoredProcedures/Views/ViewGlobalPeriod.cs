// The database's view ViewGlobalPeriod, written for the data-file store (SQL Server computes the database's view): each procedure that opens a global period (its GlobalPeriodDays set, from its fee schedule fee) with its service date, patient, provider, account and procedure (the global period filter's procedure LoadGlobalPeriodForPatient reads it).
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A superbill procedure that is not void is a row of Type 2 (its service date its own, else its superbill's; its
    /// provider the superbill's rendering provider); a visit procedure no superbill procedure was made from is a row of
    /// Type 1 (its visit's date, patient, account and rendering provider). The row's key and EditUid are the procedure's.
    /// </summary>
    public class ViewGlobalPeriod : StoredProcedure
    {
        public ViewGlobalPeriod() : base("ViewGlobalPeriod")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewGlobalPeriod));
            HashSet<Guid> billed = new HashSet<Guid>();
            foreach (SuperbillProcedure charge in new SuperbillProcedureFactory(oc).FindAllObjects())
            {
                billed.Add(charge.SourceVisitProcedureUid);
                Superbill superbill = charge.Superbill;
                if (charge.GlobalPeriodDaysNull == null || superbill == null || charge.IsVoid)
                    continue;
                SuperbillAggregate aggregate = new SuperbillAggregateFactory(oc).FindObject(superbill.SuperbillUid);
                Guid provider = aggregate != null && aggregate.RenderingProviderUid != Guid.Empty ? aggregate.RenderingProviderUid : superbill.DefaultRenderingProviderUid;
                object serviceDate = charge.Row["ProcedureServiceDateStart"] is DateTime date ? date : superbill.Row["ServiceDateStart"];
                rows.Rows.Add(Row(rows, oc, 2, charge.SuperbillProcedureUid, serviceDate, superbill.PatientUid, provider, superbill.AccountUid, charge.Procedure, charge.GlobalPeriodDays));
            }
            foreach (VisitProcedure procedure in new VisitProcedureFactory(oc).FindAllObjects())
            {
                Visit visit = procedure.Visit;
                if (procedure.GlobalPeriodDaysNull == null || visit == null || procedure.IsDelete || billed.Contains(procedure.VisitProcedureUid))
                    continue;
                Guid provider = visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : visit.ProviderUid;
                rows.Rows.Add(Row(rows, oc, 1, procedure.VisitProcedureUid, visit.Row["VisitDate"], visit.PatientUid, provider, visit.AccountUid, procedure.Procedure, procedure.GlobalPeriodDays));
            }
            call.Return(rows);
        }

        private static DataRow Row(DataTable rows, ObjectContext oc, int type, Guid uid, object serviceDate, Guid patientUid, Guid providerUid, Guid accountUid, ListProcedure procedure, int days)
        {
            DataRow row = rows.NewRow();
            row["DisplayUid"] = uid;
            row["EditUid"] = uid;
            row["Type"] = type;
            row["ServiceDate"] = serviceDate is DateTime date ? (object)date.Date : DBNull.Value;
            row["GlobalPeriodDays"] = days;
            row["PatientUid"] = patientUid;
            row["PatientName"] = Name(oc, patientUid);
            row["ProviderUid"] = providerUid;
            row["ProviderName"] = Name(oc, providerUid);
            row["AccountUid"] = accountUid;
            row["AccountName"] = (object)(accountUid == Guid.Empty ? null : new AccountFactory(oc).FindObject(accountUid))?.Name ?? DBNull.Value;
            if (procedure != null)
            {
                row["ProcedureUid"] = procedure.ProcedureUid;
                row["Code"] = (object)procedure.Code ?? DBNull.Value;
                row["IDDescription"] = (object)procedure.IDDescription ?? DBNull.Value;
                row["ShortDescription"] = (object)procedure.ShortDescription ?? DBNull.Value;
                row["LongDescription"] = (object)procedure.LongDescription ?? DBNull.Value;
            }
            return row;
        }

        private static object Name(ObjectContext oc, Guid uid)
        {
            Person person = uid == Guid.Empty ? null : oc.GetObjectFromTable<Person>(uid);
            return (object)person?.FullName ?? DBNull.Value;
        }
    }
}
