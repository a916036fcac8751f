using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPerson
    {
        /// <summary>
        /// Warns when other people already carry the same driver license number and state.
        /// The lookup reads the CheckDuplicatePerson view in its own context and leaves out the
        /// person being edited. Nothing is changed: the message lists the matches (name and
        /// birth date) and the user decides what to do.
        /// </summary>
        protected void CheckDuplicatePerson(DriverLicense driverLicense)
        {
            if (driverLicense == null || string.IsNullOrEmpty(driverLicense.DriverLicenseNumber) || string.IsNullOrEmpty(driverLicense.DriverLicenseState))
                return;

            Person person = DataObject != null ? DataObject.EO as Person : null;
            Guid self = person != null ? person.PersonUid : Guid.Empty;

            List<string> matches = new List<string>();
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObjectList<cyviRix.Prm.BusinessObject.CheckDuplicatePerson> found = new CheckDuplicatePersonFactory(context).Find(
                    "DriverLicenseNumber = {0} AND DriverLicenseState = {1} AND PersonUid != {2}",
                    driverLicense.DriverLicenseNumber.Trim(), driverLicense.DriverLicenseState.Trim(), self);

                foreach (cyviRix.Prm.BusinessObject.CheckDuplicatePerson item in found)
                {
                    string line = (item.LastName + ", " + item.FirstName).Trim(' ', ',');
                    if (!NeoDate.IsNullOrEmpty(item.Birthdate))
                        line += "  (" + item.Birthdate.ToShortDateString() + ")";
                    matches.Add(line);
                }
            }

            if (matches.Count == 0)
                return;

            StringBuilder text = new StringBuilder();
            text.AppendLine("The following person(s) have the same driver license number and state:");
            text.AppendLine();
            foreach (string line in matches)
                text.AppendLine(line);

            MessageBox.Show(this, text.ToString(), "Possible Duplicate Person", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
