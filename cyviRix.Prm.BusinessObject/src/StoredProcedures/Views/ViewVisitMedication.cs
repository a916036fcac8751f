// The database's view ViewVisitMedication, written for the data-file store (SQL Server computes the database's view): each prescription of a visit (its visit medication) with its visit's date, patient and provider, its drug and pharmacy, whether it is ready to prescribe, and its last outbound eRx message (when it was sent or faxed, its success, clearinghouse and message type), as the Rx tracking screen lists them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewVisitMedication : StoredProcedure
    {
        public ViewVisitMedication() : base("ViewVisitMedication")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewVisitMedication));
            foreach (RelVisitMedication medication in new RelVisitMedicationFactory(call.Context).FindAllObjects())
            {
                Visit visit = medication.Visit;
                MedicationSIG sig = medication.MedicationSIG;
                if (visit == null || sig == null)
                    continue;
                eRxOutbound outbound = new eRxOutboundFactory(call.Context).Find("RelVisitMedicationUid = {0}", medication.RelVisitMedicationUid)
                    .OrderByDescending(o => o.LastModifiedDate).FirstOrDefault();
                DataRow row = rows.NewRow();
                row["RelVisitMedicationUid"] = medication.RelVisitMedicationUid;
                row["SIGDetailUid"] = outbound == null ? Guid.Empty : outbound.SIGDetailUid;
                row["VisitUid"] = visit.VisitUid;
                row["VisitDate"] = visit.Row["VisitDate"];
                row["PatientUid"] = visit.PatientUid;
                row["Patient"] = (object)visit.Patient?.Person?.FullName ?? DBNull.Value;
                Guid providerUid = sig.ProviderUid != Guid.Empty ? sig.ProviderUid : visit.ProviderUid;
                row["ProviderUid"] = providerUid;
                row["Provider"] = (object)new ProviderFactory(call.Context).FindObject(providerUid)?.Person?.FullName ?? DBNull.Value;
                row["Medication"] = (object)sig.Name ?? DBNull.Value;
                Guid pharmacyUid = outbound != null && outbound.PharmacyUid != Guid.Empty ? outbound.PharmacyUid : sig.PharmacyUid;
                row["PharmacyUid"] = pharmacyUid;
                row["Pharmacy"] = (object)new ListPharmacyFactory(call.Context).FindObject(pharmacyUid)?.Name ?? DBNull.Value;
                row["ReadyToPrescribe"] = medication.ReadyToPrescribe ? "Yes" : "No";
                row["eRxStatusUid"] = medication.eRxStatusUid;
                if (outbound != null)
                {
                    row["eRxOutboundUid"] = outbound.eRxOutboundUid;
                    row["Successful"] = outbound.Successful;
                    row["SendResponse"] = (object)outbound.SendResponse ?? DBNull.Value;
                    row["PharmacyClearinghouseUid"] = outbound.PharmacyClearinghouseUid;
                    row["ClearingHouse"] = (object)new ListPharmacyClearinghouseFactory(call.Context).FindObject(outbound.PharmacyClearinghouseUid)?.Name ?? DBNull.Value;
                    row["eRxMessageTypeUid"] = outbound.eRxMessageTypeUid;
                    row["eRxMessageType"] = (object)new ListeRxMessageTypeFactory(call.Context).FindObject(outbound.eRxMessageTypeUid)?.Name ?? DBNull.Value;
                    // An outbound message through the fax clearinghouse is the prescription's fax.
                    row[outbound.PharmacyClearinghouseUid == SystemGuid.PharmacyClearinghouseFaxUid ? "faxDateTime" : "eRxSentDateTime"] = outbound.LastModifiedDate;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
