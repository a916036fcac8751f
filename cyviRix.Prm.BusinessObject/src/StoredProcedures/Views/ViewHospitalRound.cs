// The database's view ViewHospitalRound, written for the data-file store (SQL Server computes the database's view): each hospital round (external patient) with its patient's and service site's names, its external type, and its providers and diagnoses listed, as the external patient lists show them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>The providers' and diagnoses' ids and names are each one comma separated list.</summary>
    public class ViewHospitalRound : StoredProcedure
    {
        public ViewHospitalRound() : base("ViewHospitalRound")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewHospitalRound));
            var providers = new RelHospitalRoundProviderFactory(call.Context).FindAllObjects().Cast<RelHospitalRoundProvider>().ToLookup(p => p.HospitalRoundUid);
            var diagnoses = new RelHospitalRoundDiagnosisFactory(call.Context).FindAllObjects().Cast<RelHospitalRoundDiagnosis>().ToLookup(d => d.HospitalRoundUid);
            foreach (HospitalRound round in new HospitalRoundFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "HospitalRoundUid", "Inactive", "ServiceSiteUid", "PatientUid", "Location", "AdmitDate", "DischargeDate", "Notes", "ExternalTypeUid" })
                    row[column] = round.Row[column];
                Person patient = new PersonFactory(call.Context).FindObject(round.PatientUid);
                row["PatientName"] = patient == null ? (object)DBNull.Value : patient.FullName;
                row["ServiceSiteName"] = round.ServiceSite == null ? (object)DBNull.Value : round.ServiceSite.Name;
                row["ExternalType"] = round.ExternalType == null ? (object)DBNull.Value : round.ExternalType.Name;
                var roundProviders = providers[round.HospitalRoundUid].ToList();
                row["ProviderUids"] = string.Join(",", roundProviders.Select(p => p.ProviderUid));
                row["ProviderNames"] = string.Join(", ", roundProviders.Select(p => new PersonFactory(call.Context).FindObject(p.ProviderUid)).Where(p => p != null).Select(p => p.FullName));
                var roundDiagnoses = diagnoses[round.HospitalRoundUid].ToList();
                row["DiagnosisUids"] = string.Join(",", roundDiagnoses.Select(d => d.RelHospitalRoundDiagnosisUid));
                row["DiagnosisNames"] = string.Join(", ", roundDiagnoses.Select(d => d.CodeDescription));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
