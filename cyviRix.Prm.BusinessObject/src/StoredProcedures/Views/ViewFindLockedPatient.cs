// The database's view ViewFindLockedPatient, written for the data-file store (SQL Server computes the database's view): each lock held (Lock rows with IsLocked) on a patient, with who holds it and the patient's name and identity columns, as the unlock patient filter lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Lists held locks whose locked uid resolves to a patient, joining the lock's own columns with
    /// the patient's and person's identity columns.
    /// </summary>
    public class ViewFindLockedPatient : StoredProcedure
    {
        public ViewFindLockedPatient() : base("ViewFindLockedPatient")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindLockedPatient));
            // Only locks with IsLocked true are read; released locks never appear.
            foreach (Lock held in new LockFactory(oc).Find("IsLocked = {0}", true))
            {
                Patient patient = new PatientFactory(oc).FindObject(held.LockedUid);
                // The locked uid is looked up only as a patient, so locks on anything else are
                // skipped.
                if (patient == null)
                    continue;
                Person person = patient.Person;
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "LockUid", "LockedUid", "LockByUid", "LockDate", "LockType", "LockDateStart", "HostName" })
                    row[column] = held.Row[column];
                Person holder = new PersonFactory(oc).FindObject(held.LockByUid);
                // A holder who isn't found as a person gives a DBNull name.
                row["LockByName"] = (object)holder?.FullName ?? DBNull.Value;
                row["PersonUid"] = patient.PersonUid;
                row["ExternalID"] = patient.Row["ExternalID"];
                row["MedicalRecordNumber"] = patient.Row["MedicalRecordNumber"];
                row["Inactive"] = patient.Inactive;
                // These columns are copied raw from the person's row, so DBNull values pass
                // through unchanged.
                foreach (string column in new[] { "FirstName", "LastName", "Birthdate", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber" })
                    row[column] = person.Row[column];
                row["FullName"] = person.FullName;
                row["AKAName"] = (object)person.AkaFullNameOnly ?? DBNull.Value;
                row["Gender"] = (object)person.Gender?.Name ?? DBNull.Value;
                // The phone columns come only from Phone1 and stay unset when the person has none.
                if (person.Phone1 != null)
                {
                    row["PhoneTypeName"] = (object)person.Phone1.PhoneType ?? DBNull.Value;
                    row["PhoneNumber"] = (object)person.Phone1.PhoneNumber ?? DBNull.Value;
                    // PhoneNumberScrubbed is produced by ViewInsuranceCarrier.Digits, so any
                    // change made there changes this column as well.
                    row["PhoneNumberScrubbed"] = ViewInsuranceCarrier.Digits(person.Phone1.PhoneNumber);
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
