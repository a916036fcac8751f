// The database's view ViewClaimReport, written for the data-file store (SQL Server computes the database's view): each claim report row of a superbill (an error or a note of a claim report) with its report status, type, description and payer, the import date of its report, and its superbill's patient, providers, status, service site, financial center and dates (the superbill reports search reads it).
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A report row's superbill columns are its superbill's as ViewSuperbill gives them; its type (ErrorStatus) is its
    /// error flag; its payer is the name the report gave, else its insurance carrier's. Rows of no superbill are left out.
    /// </summary>
    public class ViewClaimReport : StoredProcedure
    {
        public ViewClaimReport() : base("ViewClaimReport")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewClaimReport));
            foreach (eReportRows report in new eReportRowsFactory(oc).FindAllObjects())
            {
                Superbill superbill = report.superbillUid == Guid.Empty ? null : new SuperbillFactory(oc).FindObject(report.superbillUid);
                if (superbill == null)
                    continue;
                DataRow row = ViewSuperbill.Row(rows, superbill, new List<SuperbillProcedure>());
                row["eReportRowUid"] = report.eReportRowUid;
                row["SuperbillExternalID"] = (object)superbill.ExternalID ?? DBNull.Value;
                row["InsuranceCarrierUid"] = report.InsuranceCarrierUid == Guid.Empty ? DBNull.Value : (object)report.InsuranceCarrierUid;
                string payer = string.IsNullOrEmpty(report.payerName) ? report.InsuranceCarrier?.Corporation?.Name : report.payerName;
                row["PayerName"] = (object)payer ?? DBNull.Value;
                row["ClaimReportStatusUid"] = report.ClaimReportStatusUid == Guid.Empty ? DBNull.Value : (object)report.ClaimReportStatusUid;
                row["ClaimReportStatusName"] = (object)report.ClaimReportStatus?.Name ?? DBNull.Value;
                row["ErrorStatus"] = (object)report.errorFlag ?? DBNull.Value;
                row["ErrorDescription"] = (object)report.errorDescription ?? DBNull.Value;
                eReportDetails detail = report.eReportDetail;
                row["ReportNumber"] = (object)detail?.reportNumber ?? DBNull.Value;
                row["ImportDate"] = (object)detail?.importDateNull ?? DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
