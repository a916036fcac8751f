// The database's view ViewPatientRecall, written for the data-file store (SQL Server computes the database's view): each patient recall with the names of its patient, provider, user to notify, recall type, notification method and health maintenance rule, and the patient's phones, addresses, e-mails, web access, conditions and programs, as the patient recalls list them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>The patient's conditions' and programs' ids and names are each one comma separated list.</summary>
    public class ViewPatientRecall : StoredProcedure
    {
        public ViewPatientRecall() : base("ViewPatientRecall")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPatientRecall));
            // Conditions and programs are each grouped by patient once, before the loop. Every
            // recall of a patient then reads the same group without querying again.
            var conditions = new RelPatientConditionFactory(oc).FindAllObjects().Cast<RelPatientCondition>().ToLookup(c => c.PatientUid);
            var programs = new RelPatientProgramFactory(oc).FindAllObjects().Cast<RelPatientProgram>().ToLookup(p => p.PatientUid);
            // Each recall gives one row; none is skipped, even when its patient can't be found.
            foreach (PatientRecall recall in new PatientRecallFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                // These columns are copied as stored, DBNull included.
                foreach (string column in new[] { "PatientRecallUid", "PatientUid", "ProviderUid", "NotificationUserUid", "RecallTypeUid", "NotificationMethodUid", "AppointmentUid",
                                                  "OriginVisitUid", "VisitUid", "CreateDateTime", "DateNotified", "DateDue", "DateSatisfied", "Notes", "LastModifiedByUid", "LastModifiedDate", "Inactive" })
                    row[column] = recall.Row[column];
                // The patient is fetched once and then used for both its name and its contact
                // columns.
                Person patient = Get<Person>(oc, recall.Row["PatientUid"]);
                row["PatientName"] = (object)patient?.FullName ?? DBNull.Value;
                row["ProviderName"] = (object)Get<Person>(oc, recall.Row["ProviderUid"])?.FullName ?? DBNull.Value;
                row["NotificationUserName"] = (object)Get<Person>(oc, recall.Row["NotificationUserUid"])?.FullName ?? DBNull.Value;
                row["RecallType"] = (object)Get<ListRecallType>(oc, recall.Row["RecallTypeUid"])?.Name ?? DBNull.Value;
                row["ContactMethod"] = (object)Get<ListNotificationMethod>(oc, recall.Row["NotificationMethodUid"])?.Name ?? DBNull.Value;
                PatientHMRule rule = Get<PatientHMRule>(oc, recall.Row["PatientHMRuleUid"]);
                // The rule columns are filled only when the recall's patient HM rule is found and
                // carries an HMRuleUid. Otherwise they keep the value the new row was made with.
                if (rule != null && !rule.IsDBNullValue("HMRuleUid"))
                {
                    row["HMRuleUid"] = rule.HMRuleUid;
                    // A rule uid whose HMRule can't be loaded still fills HMRuleUid, but HMRule
                    // becomes DBNull.
                    row["HMRule"] = (object)rule.HMRule?.Name ?? DBNull.Value;
                }
                // The PersonWeb record is looked up by the patient's uid, so it shares the
                // patient's key. A missing record gives false, never DBNull.
                PersonWeb web = Get<PersonWeb>(oc, recall.Row["PatientUid"]);
                row["PatientWebAccess"] = web != null && web.PatientWebAccess;
                // With no patient, the contact, phone and address columns all stay unset.
                if (patient != null)
                {
                    row["PreferredContactMethod"] = (object)patient.PreferredContactMethod ?? DBNull.Value;
                    row["Email1"] = (object)patient.Email1 ?? DBNull.Value;
                    row["Email2"] = (object)patient.Email2 ?? DBNull.Value;
                    // Phones map in order to numbered columns. For example, patient.Phone3 fills
                    // PhoneType3 and Phone3, and a null phone gives DBNull in both.
                    Phone[] phones = { patient.Phone1, patient.Phone2, patient.Phone3, patient.Phone4 };
                    for (int i = 0; i < phones.Length; i++)
                    {
                        row["PhoneType" + (i + 1)] = (object)phones[i]?.PhoneType ?? DBNull.Value;
                        row["Phone" + (i + 1)] = (object)phones[i]?.PhoneNumber ?? DBNull.Value;
                    }
                    // Addresses and prefixes pair up by position, so the two arrays must keep the
                    // same length and order. For example, Address2's City goes to SecondaryCity.
                    Address[] addresses = { patient.Address1, patient.Address2 };
                    string[] prefixes = { "Primary", "Secondary" };
                    for (int i = 0; i < addresses.Length; i++)
                    {
                        row[prefixes[i] + "Address1"] = (object)addresses[i]?.Address1 ?? DBNull.Value;
                        row[prefixes[i] + "Address2"] = (object)addresses[i]?.Address2 ?? DBNull.Value;
                        row[prefixes[i] + "City"] = (object)addresses[i]?.City ?? DBNull.Value;
                        row[prefixes[i] + "State"] = (object)addresses[i]?.State ?? DBNull.Value;
                        row[prefixes[i] + "Zip"] = (object)addresses[i]?.Zip ?? DBNull.Value;
                    }
                }
                // A patient with no conditions gets an empty sequence here, so both condition
                // columns become empty strings, not DBNull.
                var patientConditions = conditions[recall.PatientUid].ToList();
                row["PatientConditionUids"] = string.Join(",", patientConditions.Select(c => c.PatientConditionUid));
                // Uids are joined with "," and names with ", ". Conditions missing from the list
                // are dropped from the names only, so the two lists can differ in length.
                row["PatientConditionNames"] = string.Join(", ", patientConditions.Select(c => Get<ListPatientCondition>(oc, c.PatientConditionUid)?.Name).Where(n => n != null));
                var patientPrograms = programs[recall.PatientUid].ToList();
                // Programs follow the same rules as conditions: empty strings when there are none,
                // and unknown programs dropped from the names only.
                row["PatientProgramUids"] = string.Join(",", patientPrograms.Select(p => p.PatientProgramUid));
                row["PatientProgramNames"] = string.Join(", ", patientPrograms.Select(p => Get<ListPatientProgram>(oc, p.PatientProgramUid)?.Name).Where(n => n != null));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// Returns null for DBNull, for a value that isn't a Guid, or for Guid.Empty. Only a real
        /// key reaches the context.
        /// </summary>
        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }
    }
}
