// The database's stored procedure UpdateChargeCaptureHistory, written for the data-file store (SQL Server runs the database's T-SQL): keeps a charge capture's diagnoses as the patient's charge capture diagnosis history.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The patient's charge capture diagnosis history (the diagnoses a new charge capture of the patient starts with)
    /// becomes the diagnoses of @ChargeCaptureUid, in their order: the patient's earlier history rows are replaced.
    /// </summary>
    public class UpdateChargeCaptureHistory : StoredProcedure
    {
        public UpdateChargeCaptureHistory() : base("UpdateChargeCaptureHistory", "@PatientUid", "@ChargeCaptureUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            Guid patientUid = call.Get<Guid>("@PatientUid");
            foreach (ChargeCapturePatientDiagnosisHistory old in new ChargeCapturePatientDiagnosisHistoryFactory(oc).Find("PatientUid = {0}", patientUid).Cast<ChargeCapturePatientDiagnosisHistory>().ToList())
                old.Delete();
            foreach (ChargeCaptureDiagnosis diagnosis in new ChargeCaptureDiagnosisFactory(oc).Find("ChargeCaptureUid = {0}", call.Get<Guid>("@ChargeCaptureUid")))
            {
                ChargeCapturePatientDiagnosisHistory history = new ChargeCapturePatientDiagnosisHistoryFactory(oc).CreateObject(Guid.NewGuid());
                history.Row["PatientUid"] = patientUid;
                foreach (string column in new[] { "DisplayOrder", "Code9", "Code10", "CodeDescription", "LastModifiedByUid" })
                    history.Row[column] = diagnosis.Row[column];
                history.Row["DateSaved"] = DateTime.Now;
                call.RowsAffected++;
            }
            oc.SaveChanges();
        }
    }
}
