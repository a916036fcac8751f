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
    }
}
