using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Mobile;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        /// <summary>
        /// The patient's dashboard in the layout uiConfigurationId, for the appointment when one is given.
        /// </summary>
        public static void PatientDashboard(Form parent, Guid patientUid, Guid uiConfigurationId, Guid? appointmentUid = null)
        {
            var options = new MobilePatientDashboard.OptionsDto { Id = patientUid, ConfigId = uiConfigurationId, AppointmentId = appointmentUid };
            Mobile.MobileBrowser.ControlMobileBrowser.Start(parent, EmbeddedBrowserEngine.CefSharp, "Patient Dashboard", new object[] { options });
        }

        /// <summary>
        /// Finds a patient and opens the dashboard layout uiConfigurationId for it; nothing when no patient is picked.
        /// </summary>
        public static void OpenFindPatientDashboard(Form parent, Guid uiConfigurationId)
        {
            Guid patientUid = OpenFindPatient(parent);
            if (patientUid != Guid.Empty)
                PatientDashboard(parent, patientUid, uiConfigurationId);
        }

        public static void PatientCarePlan(Form parent, Guid patientUid)
        {
            ControlPatientCarePlanWeb.ShowPatientCarePlanWeb(parent, patientUid);
        }

        /// <summary>
        /// The patient's care console: the patient's recalls (repeating health-maintenance orders).
        /// </summary>
        public static void PatientCareConsole(Form parent, Guid patientUid)
        {
            PrmGeneralControls.Filters.ControlPatientRecallFilter.PatientRecall(parent as BaseControls.PrmForm, patientUid);
        }

        /// <summary>
        /// After confirmation, drops the user's saved window layouts, tool strips and ribbon so
        /// the defaults apply from the next start.
        /// </summary>
        public static void ResetConfiguration(BaseControls.PrmForm parent)
        {
            if (MessageBox.Show(parent, "Reset your window, toolbar and ribbon layout to the defaults? The change applies after you restart.", "Reset Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Data.PrmApplication.ApplicationContext.CurrentUser.ResetConfiguration();
        }
    }
}
