// The database's stored procedure LoadPatientCase, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the patient case @p_PatientCaseUid and its case summary's authorized codes (ViewPatientCaseSummaryExtendedCodeAndUnits):
// each code set of the case's active authorizations with its units authorized and the units of the case's superbill
// procedures of that code set used.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPatientCase : StoredProcedure
    {
        public LoadPatientCase() : base("LoadPatientCase", "@p_PatientCaseUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientCaseUid = call.Get<Guid>("p_PatientCaseUid");
            call.Return(new[] { new PatientCaseFactory(call.Context).FindObject(patientCaseUid) });

            DataTable codes = ViewTable.Empty(typeof(ViewPatientCaseSummaryExtendedCodeAndUnits));
            var procedures = new SuperbillFactory(call.Context).Find("PatientCaseUid = {0}", patientCaseUid)
                .SelectMany(s => new SuperbillProcedureFactory(call.Context).Find("SuperbillUid = {0}", s.SuperbillUid)).ToList();
            foreach (CaseAuthorization authorization in new CaseAuthorizationFactory(call.Context).Find("PatientCaseUid = {0}", patientCaseUid).Where(a => !a.Inactive))
            {
                foreach (RelCaseAuthorizationCodeSet codeSet in new RelCaseAuthorizationCodeSetFactory(call.Context).Find("CaseAuthorizationUid = {0}", authorization.CaseAuthorizationUid).Where(c => !c.Inactive))
                {
                    var procedureUids = new RelProcedureCaseAuthorizationCodeSetFactory(call.Context).Find("RelCaseAuthorizationCodeSetUid = {0}", codeSet.RelCaseAuthorizationCodeSetUid)
                        .Select(p => p.ProcedureUid).ToList();
                    string code = new ListCaseAuthorizationCodeSetFactory(call.Context).FindObject(codeSet.CaseAuthorizationCodeSetUid)?.Name;
                    int used = (int)procedures.Where(p => procedureUids.Contains(p.ProcedureUid)).Sum(p => p.Units);
                    DataRow row = codes.NewRow();
                    row["ViewPatientCaseSummaryExtendedCodeAndUnitsUid"] = codeSet.RelCaseAuthorizationCodeSetUid;
                    row["PatientCaseUid"] = patientCaseUid;
                    row["Code"] = (object)code ?? DBNull.Value;
                    row["UnitsAuthorized"] = codeSet.Units;
                    row["UnitsUsed"] = used;
                    row["Description"] = string.Format("{0}: {1} of {2}", code, used, codeSet.Units);
                    codes.Rows.Add(row);
                }
            }
            call.Return(codes);
        }
    }
}
