// The database's stored procedure LoadPortalPatientContacts, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the contacts of the patient @PatientUid that the patient portal shows, with their persons.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPortalPatientContacts : StoredProcedure
    {
        public LoadPortalPatientContacts() : base("LoadPortalPatientContacts", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var contacts = new PersonContactFactory(call.Context).Find("PersonUid = {0}", call.Get<Guid>("PatientUid")).Cast<PersonContact>().ToList();
            call.Return(contacts);
            call.Return(contacts.Select(contact => contact.ContactPerson).ToList());
        }
    }
}
