/*
 * Opens patient reports: the local patient ledger report, given the patient's uid as a text
 * parameter named PatientUid, and the user-defined report viewer with its patient assigned before
 * the form is shown.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        public static void ViewReportPatientLedger_PatientContext(Form parent, Guid patientUid)
        {
            NameValueCollection parameters = new NameValueCollection();
            parameters.Add("PatientUid", patientUid.ToString());
            PrmLocalReportViewerForm.ViewReport(SystemGuid.ReportPatientLedger, parameters, true);
        }

        /// <summary>
        /// The reports list, limited to patient reports, run for the patient.
        /// </summary>
        public static void PatientReports(Form parent, Guid patientUid)
        {
            PrmUserDefinedReportViewerForm form = new PrmUserDefinedReportViewerForm(null, true, Guid.Empty);
            form.PatientUid = patientUid;
            form.Show();
        }
    }
}
