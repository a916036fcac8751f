// The database's view ViewRxWorkflowQueue2, written for the data-file store (SQL Server computes the database's view): the Rx workflow queue,
// each prescription sent to the workflow (a visit medication with a workflow status) and each item of an open Rx refill or change request
// not yet processed by the workflow, keyed by its row (visit medication or message) and item, with its patient, prescriber and drug.
using System;
using System.Data;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewRxWorkflowQueue2 : StoredProcedure
    {
        public ViewRxWorkflowQueue2() : base("ViewRxWorkflowQueue2")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2));
            // Only visit medications whose workflow status is set become rows here. Each gives one
            // row with ItemIndex 0.
            foreach (RelVisitMedication rvm in new RelVisitMedicationFactory(call.Context).Find("RxWorkflowStatusUid != {0}", Guid.Empty))
            {
                // A row's key is Uid, ForeignKeyIndex and ItemIndex together. Visit medication
                // rows are marked UnsentPrescription so they stay apart from message rows.
                DataRow row = NewRow(rows, rvm.RelVisitMedicationUid, global::cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2.RxWorkFlowForeignKeyType.UnsentPrescription, 0);
                Visit visit = rvm.Visit;
                MedicationSIG sig = rvm.MedicationSIG;
                // Without a visit, the visit and patient columns keep their defaults.
                if (visit != null)
                {
                    row["VisitUid"] = visit.VisitUid;
                    row["VisitDate"] = visit.Row["VisitDate"];
                    row["SupervisingProviderUid"] = visit.Row["SupervisingProviderUid"];
                    row["ServiceSiteUid"] = visit.Row["ServiceSiteUid"];
                    Patient(call.Context, row, visit.PatientUid);
                }
                Medication(row, sig);
                // With no SIG, Guid.Empty is passed, so ProviderUid is written as the empty Guid
                // and the provider name columns stay unset.
                Provider(call.Context, row, sig?.ProviderUid ?? Guid.Empty);
                row["RxWorkflowStatusUid"] = rvm.RxWorkflowStatusUid;
                row["RxWorkflowStatusName"] = rvm.RxWorkflowStatus == null ? (object)DBNull.Value : rvm.RxWorkflowStatus.Name;
                row["RxWorkflowQueuedDateTime"] = rvm.Row["RxWorkflowQueuedDateTime"];
                row["RelVisitMedicationStatus"] = rvm.Row["Status"];
                row["RelVisitMedicationStatusMessage"] = rvm.Row["StatusMessage"];
                row["IsReadyToPrescribe"] = rvm.Row["ReadyToPrescribe"];
                rows.Rows.Add(row);
            }
            // Every message is loaded, and the filtering is done in code below.
            foreach (Message message in new MessageFactory(call.Context).FindAllObjects())
            {
                // Only refill and change requests that are neither completed nor struck out go on.
                // So, from here on, exactly one of refill or change is non-null.
                if (!(message is Message_Rx_Refill_Request || message is Message_Electronic_Rx_Change_Request) || message.IsMessageCompleted || message.StrikeOut)
                    continue;
                var refill = message as Message_Rx_Refill_Request;
                var change = message as Message_Electronic_Rx_Change_Request;
                // The count comes from whichever item list matches the message's type.
                int count = refill != null ? refill.MessageDataXML.RxRefillItems.Count : change.MessageDataXML.ChangeRxItems.Count;
                for (int i = 0; i < count; i++)
                {
                    // Processed items are skipped, but i still counts every item. ItemIndex is
                    // therefore the item's position in its list, not the row count. For example, a
                    // refill with three items whose second is processed gives rows with ItemIndex
                    // 0 and 2.
                    bool processed = refill != null ? refill.MessageDataXML.RxRefillItems[i].RxWorkflowProcessed : change.MessageDataXML.ChangeRxItems[i].RxWorkflowProcessed;
                    if (processed)
                        continue;
                    // ForeignKeyIndex records refill or change. The rows of one message share its
                    // MessageUid and differ by ItemIndex.
                    DataRow row = NewRow(rows, message.MessageUid, refill != null ? global::cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2.RxWorkFlowForeignKeyType.RefillRequest
                                                                                 : global::cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2.RxWorkFlowForeignKeyType.ChangeRequest, i);
                    Guid providerUid, medicationSigUid, pharmacyUid, supervisingUid, serviceSiteUid;
                    RxMedication prescribed;
                    // Both item types expose the same six values, so one tuple assignment fills
                    // the locals for either branch.
                    if (refill != null)
                    {
                        var item = refill.MessageDataXML.RxRefillItems[i];
                        (providerUid, medicationSigUid, pharmacyUid, supervisingUid, serviceSiteUid, prescribed) = (item.ProviderUid, item.MedicationSIGUid, item.PharmacyUid, item.SupervisingProviderUid, item.ServiceSiteUid, item.MedicationPrescribed());
                    }
                    else
                    {
                        var item = change.MessageDataXML.ChangeRxItems[i];
                        (providerUid, medicationSigUid, pharmacyUid, supervisingUid, serviceSiteUid, prescribed) = (item.ProviderUid, item.MedicationSIGUid, item.PharmacyUid, item.SupervisingProviderUid, item.ServiceSiteUid, item.MedicationPrescribed());
                    }
                    Patient(call.Context, row, message.PersonUid);
                    Provider(call.Context, row, providerUid);
                    // The SIG is looked up only when the item names one.
                    MedicationSIG sig = medicationSigUid == Guid.Empty ? null : new MedicationSIGFactory(call.Context).FindObject(medicationSigUid);
                    Medication(row, sig);
                    // Without a SIG, the drug name and sig text come from the prescribed
                    // medication, and a missing part counts as empty. For example, "DrugA 10 mg"
                    // with directions "take one daily" gives "DrugA 10 mg take one daily". Null
                    // directions give "DrugA 10 mg", because Trim drops the trailing space.
                    if (sig == null && prescribed != null)
                    {
                        row["MedicationSigDrugName"] = prescribed.DrugDescription;
                        row["FullTextSig"] = ((prescribed.DrugDescription ?? "") + " " + (prescribed.Directions ?? "")).Trim();
                    }
                    // This runs after Medication, so the item's pharmacy overwrites the one copied
                    // from the SIG. Moving it above that call would reverse which value wins.
                    row["PharmacyId"] = pharmacyUid;
                    row["SupervisingProviderUid"] = supervisingUid;
                    row["ServiceSiteUid"] = serviceSiteUid;
                    // For message rows, the queued time is the message's creation time.
                    row["RxWorkflowQueuedDateTime"] = message.Row["CreatedDateTime"];
                    // Message rows are always marked not ready to prescribe.
                    row["IsReadyToPrescribe"] = false;
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }

        /// <summary>
        /// The row is created but not added, and NewRow fills only its key. Callers fill the rest
        /// and then add it to the table.
        /// </summary>
        private static DataRow NewRow(DataTable rows, Guid uid, global::cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2.RxWorkFlowForeignKeyType type, int itemIndex)
        {
            DataRow row = rows.NewRow();
            row["Uid"] = uid;
            // The key type is stored as its integer value.
            row["ForeignKeyIndex"] = (int)type;
            row["ItemIndex"] = itemIndex;
            return row;
        }

        private static void Patient(ObjectContext context, DataRow row, Guid patientUid)
        {
            // When no person is found, nothing is written, not even PatientUid. The patient
            // columns then keep their defaults.
            Person person = patientUid == Guid.Empty ? null : new PersonFactory(context).FindObject(patientUid);
            if (person == null)
                return;
            row["PatientUid"] = patientUid;
            // Each person column is copied under a "Patient" prefix, so FirstName goes to
            // PatientFirstName.
            foreach (string column in new[] { "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "Birthdate" })
                row["Patient" + column] = person.Row[column];
            // Without a gender, both the gender name and its ANSI code are null.
            row["PatientGender"] = person.Gender == null ? (object)DBNull.Value : person.Gender.Name;
            row["PatientGenderCode"] = person.Gender == null ? (object)DBNull.Value : person.Gender.ANSICode;
        }

        private static void Provider(ObjectContext context, DataRow row, Guid providerUid)
        {
            // Unlike Patient, this writes the key even when no person is found, including the
            // empty Guid.
            row["ProviderUid"] = providerUid;
            Person person = providerUid == Guid.Empty ? null : new PersonFactory(context).FindObject(providerUid);
            if (person == null)
                return;
            row["ProviderLastName"] = person.LastName;
            row["ProviderFirstName"] = person.FirstName;
        }

        private static void Medication(DataRow row, MedicationSIG sig)
        {
            // A missing SIG leaves the medication columns untouched, so callers can fill them from
            // elsewhere.
            if (sig == null)
                return;
            row["MedicationSIGUid"] = sig.MedicationSIGUid;
            row["MedicationSigDrugName"] = sig.DrugName;
            row["FdbMedid"] = sig.Row["FDB_MEDID"];
            row["FullTextSig"] = sig.FullTextSIG;
            // Callers that write PharmacyId after this call replace the SIG's pharmacy.
            row["PharmacyId"] = sig.Row["PharmacyUid"];
        }
    }
}
