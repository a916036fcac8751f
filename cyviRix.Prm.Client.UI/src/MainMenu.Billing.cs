/*
 * Menu actions for a patient's billing: an on-demand statement is built on the server and opened
 * in the statement viewer, and an Rx benefits eligibility request is sent for the patient's
 * provider and service site. Each action opens its own object context.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util.Statements;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Statements;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        /// <summary>
        /// An on-demand statement of all the accounts of the patient's responsible party, shown in
        /// the statement viewer (the temporary batch is deleted when the viewer closes).
        /// </summary>
        public static void ResponsiblePartyOnDemandStatement(PrmForm parent, Guid patientUid)
        {
            ShowOnDemandStatement(parent, patientUid, false);
        }

        /// <summary>
        /// As ResponsiblePartyOnDemandStatement, for the responsible party's main account only.
        /// </summary>
        public static void ResponsiblePartyOnDemandStatementMainAccount(PrmForm parent, Guid patientUid)
        {
            ShowOnDemandStatement(parent, patientUid, true);
        }

        private static void ShowOnDemandStatement(PrmForm parent, Guid patientUid, bool mainAccountOnly)
        {
            OnDemandStatementResult result;
            // The wait cursor covers only the synchronous server task; it is disposed before any
            // message box or viewer appears.
            using (new PrmCursor(parent))
            {
                // The statement is built on the server by CreateOnDemandStatement, called by name
                // with the patient, the main-account flag and the current user.
                result = SyncTaskManagerClient.StartSyncTaskWithMethod<OnDemandStatementResult>(PrmApplication.RuntimeContext.Server,
                    typeof(OnDemandStatement), "CreateOnDemandStatement", patientUid, mainAccountOnly, PrmApplication.RuntimeContext.CurrentUserGuid);
            }
            // An empty BatchProcessUid means no statement batch was made. The server's warning is
            // shown when it gave one, and a fixed text otherwise.
            if (result == null || result.BatchProcessUid == Guid.Empty)
            {
                MessageBox.Show(parent, result == null || string.IsNullOrEmpty(result.WarningMessage) ? "There is no statement for the patient's responsible party." : result.WarningMessage,
                    "On Demand Statement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The viewer gets a context of its own, which is disposed as soon as Show returns.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                new OnDemandStatementViewer().Show(objectContext, parent, result.BatchProcessUid, result.WarningMessage, patientUid);
            }
        }

        /// <summary>
        /// Sends the eligibility (Rx benefits) request for the patient under the patient's provider and
        /// service site, as the appointment download does, and reports the outcome.
        /// </summary>
        public static void DownloadBenefits_PatientContext(PrmForm parent, Guid patientUid)
        {
            using (new PrmCursor(parent))
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // A patient that cannot be found ends the action with no message.
                Patient patient = new PatientFactory(objectContext).FindObject(patientUid);
                if (patient == null)
                {
                    return;
                }
                // A missing provider is treated like a provider without e-prescribing: the same
                // warning is shown and no request is sent.
                if (patient.ProviderUid == Guid.Empty || !eRxBenefitsDownloadUtil.IsePrescribingEnabled(objectContext, patient.ProviderUid))
                {
                    MessageBox.Show(parent, eRxBenefitsDownloadUtil._warningHeadereRx + Environment.NewLine + eRxBenefitsDownloadUtil._warningeePrescribingEnabled,
                        "Download Rx Benefits", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Both strings are passed by ref and filled by SubmitEligibility; when it fails,
                // errorMsg is shown under the e-prescribing header.
                string errorType = string.Empty;
                string errorMsg = string.Empty;
                // The request is dated now and uses the patient's own provider and service site.
                bool submitted = eRxBenefitsDownloadUtil.SubmitEligibility(objectContext, patientUid, null, patient.ProviderUid, patient.ServiceSiteUid, DateTime.Now,
                    PrmApplication.RuntimeContext.CurrentUserGuid, true, false, ref errorType, ref errorMsg);
                if (submitted)
                {
                    MessageBox.Show(parent, "The Rx benefits download request was sent.", "Download Rx Benefits", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(parent, eRxBenefitsDownloadUtil._warningHeadereRx + Environment.NewLine + errorMsg, "Download Rx Benefits", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
