// The database's stored procedure LoadProblemDiagnosisForPlanTab, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the PlanTabDiagnosis rows of the diagnoses of the visit @visitUid (deleted ones aside) of
// the patient @patientUid, in their order: the diagnosis's codes, names and notes, and of the problem it records the
// status, the active date (else @visitDate), whether it is a patient problem and whether it came from an earlier visit.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadProblemDiagnosisForPlanTab : StoredProcedure
    {
        public LoadProblemDiagnosisForPlanTab() : base("LoadProblemDiagnosisForPlanTab", "@patientUid", "@visitUid", "@visitDate")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("patientUid"), visitUid = call.Get<Guid>("visitUid");
            DataTable view = ViewTable.Empty(typeof(PlanTabDiagnosis));
            Visit visit = new VisitFactory(call.Context).FindObject(visitUid);
            if (visit != null && visit.PatientUid == patientUid)
                foreach (VisitDiagnosis diagnosis in new VisitDiagnosisFactory(call.Context).Find("VisitUid = {0} AND IsDelete = {1}", visitUid, false)
                    .Cast<VisitDiagnosis>().OrderBy(d => d.DisplayOrder))
                {
                    PatientProblemDiagnosisHistory problem = diagnosis.PatientProblemDiagnosisHistoryUid == Guid.Empty ? null
                        : new PatientProblemDiagnosisHistoryFactory(call.Context).FindObject(diagnosis.PatientProblemDiagnosisHistoryUid);
                    DataRow row = view.NewRow();
                    row["Uid"] = diagnosis.VisitDiagnosisUid;
                    row["FullDescription"] = (object)diagnosis.FullDescription ?? DBNull.Value;
                    row["Name"] = diagnosis.Row["Name"];
                    row["Code9"] = diagnosis.Row["Code"];
                    row["Code10"] = diagnosis.Row["Code10"];
                    row["Notes"] = diagnosis.Row["Notes"];
                    row["DisplayOrder"] = diagnosis.Row["DisplayOrder"];
                    row["StatusName"] = (object)problem?.ProblemStatus?.Name ?? DBNull.Value;
                    row["ActiveDate"] = problem != null && problem.ActiveDate.HasValue ? problem.ActiveDate.DateTime : call.Get<DateTime>("visitDate");
                    row["IsPatientProblem"] = problem != null && problem.IsPatientProblem;
                    row["FromHistory"] = problem != null && problem.VisitUid != Guid.Empty && problem.VisitUid != visitUid;
                    view.Rows.Add(row);
                }
            call.Return(view);
        }
    }
}
