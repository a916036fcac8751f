using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.InterfaceEngine
{
    /// <summary>
    /// Sync task (PatientMatching.MatchPatient): whether a person matches the demographics an incoming message
    /// names. Args: the person's key and the targets (LastName, FirstName; SocialSecurityNumber and BirthDate when
    /// the message gives them). Names match without regard to case and surrounding blanks; a given SSN or birth date
    /// matches when the person has none recorded or the same one (the SSN without dashes).
    /// </summary>
    public class PatientMatchingSyncTask : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            Guid personUid = (Guid)args[0];
            Dictionary<string, string> targets = (Dictionary<string, string>)args[1];
            using (ObjectContext context = dbContext.GetObjectContext(typeof(PatientMatchingSyncTask).Name, true))
            {
                Person person = new PersonFactory(context).FindObject(personUid);
                if (person == null || !Same(targets, "LastName", person.LastName) || !Same(targets, "FirstName", person.FirstName))
                    return false;
                if (targets.TryGetValue("SocialSecurityNumber", out string ssn) && !string.IsNullOrEmpty(person.SocialSecurityNumber)
                    && ssn.Replace("-", "").Trim() != person.SocialSecurityNumber.Replace("-", "").Trim())
                    return false;
                if (targets.TryGetValue("BirthDate", out string birthDate) && !person.IsDBNullValue("Birthdate")
                    && (!DateTime.TryParse(birthDate, out DateTime date) || date.Date != person.Birthdate.DateTime.Date))
                    return false;
                return true;
            }
        }

        private static bool Same(Dictionary<string, string> targets, string name, string value)
        {
            targets.TryGetValue(name, out string target);
            return string.Equals((target ?? string.Empty).Trim(), (value ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
