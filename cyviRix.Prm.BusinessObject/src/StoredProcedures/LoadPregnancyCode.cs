// The database's stored procedure LoadPregnancyCode, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the diagnosis codes of the disease @guid (its RelDiagnosisDisease rows) as rows of the GenericDiagnosis view.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The codes mapped to the disease (the client asks for the pregnancy disease's): each of the disease's
    /// RelDiagnosisDisease rows, its ICD-9 code as Code09 with its ICD-10 code and description.
    /// </summary>
    public class LoadPregnancyCode : StoredProcedure
    {
        public LoadPregnancyCode() : base("LoadPregnancyCode", "@guid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(GenericDiagnosis));
            foreach (RelDiagnosisDisease code in new RelDiagnosisDiseaseFactory(call.Context).Find("DiseaseUid = {0}", call.Get<Guid>("@guid")))
            {
                DataRow row = rows.NewRow();
                row["GenericDiagnosisUid"] = code.RelDiagnosisDiseaseUid;
                row["Code09"] = code.Row["Code9"];
                row["Code10"] = code.Row["Code10"];
                row["CodeDescription"] = code.Row["CodeDescription"];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
