using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        /// <summary>
        /// Opens the superbill in the superbill editor, in a context of its own.
        /// </summary>
        public static void OpenSuperbill(Form parent, Guid superbillUid, bool readOnly)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Superbill superbill = new SuperbillFactory(objectContext).FindObject(superbillUid);
                if (superbill == null)
                {
                    MessageBox.Show(parent, "The superbill was not found.", "Superbill", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ShowSuperbill(parent, superbill, readOnly);
            }
        }

        /// <summary>
        /// Creates a superbill for the patient (for the appointment when one is given) and opens it;
        /// it is saved only when the editor saves it.
        /// </summary>
        public static void NewSuperbill(Form parent, Guid patientUid, Guid appointmentUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Guid userUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                Superbill superbill = appointmentUid != Guid.Empty
                    ? Superbill.NewAppointmentSuperbill(new AppointmentFactory(objectContext).FindObject(appointmentUid), objectContext, userUid)
                    : Superbill.NewPatientSuperbill(new PatientFactory(objectContext).FindObject(patientUid), objectContext, userUid);
                if (superbill != null)
                    ShowSuperbill(parent, superbill, false);
            }
        }

        private static void ShowSuperbill(Form parent, Superbill superbill, bool readOnly)
        {
            using (FormSuperbill form = new FormSuperbill(new PrmDataObject(superbill)))
            {
                form.IsReadOnly = readOnly;
                form.ShowDialog(parent);
            }
        }
    }
}
