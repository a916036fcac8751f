/*
 * Menu actions that open patient and billing screens: the ledger report, the account responsible
 * party and eligibility editors, patient remarks, advance directives, the result tracking and
 * external patient searches, the external patient editor, and the warning shown when a batch
 * cannot be completed. OpenAccountResponsibleParty and OpenEligibility look the record up in their
 * own context first and show a message when nothing is found. The batch warning is built in two
 * steps: each overload turns its input into text lines, and a shared helper assembles the message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        public static void LedgerReport(Form parent, Guid patientUid)
        {
            ViewReportPatientLedger_PatientContext(parent, patientUid);
        }

        /// <summary>
        /// The account responsible party editor, in a context of its own.
        /// </summary>
        public static void OpenAccountResponsibleParty(Form parent, Guid accountResponsiblePartyUid)
        {
            // The editor is shown inside this using block, so the context is disposed once
            // ShowAccountResponsibleParty returns.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                AccountResponsibleParty accountResponsibleParty = new AccountResponsiblePartyFactory(objectContext).FindObject(accountResponsiblePartyUid);
                if (accountResponsibleParty == null)
                {
                    MessageBox.Show(parent, "The responsible party was not found.", "Account Responsible Party", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ControlAccountResponsibleParty.ShowAccountResponsibleParty(accountResponsibleParty);
            }
        }

        /// <summary>
        /// The patient's remarks of every kind, editable.
        /// </summary>
        public static void OpenPatientRemarks(Form parent, Guid patientUid)
        {
            ControlRemarks.OpenPatientRemarks(parent, patientUid, RemarkTypes.All);
        }

        /// <summary>
        /// Opens the patient's latest advance directive document (without one, the attachment viewer
        /// to add it); true when the patient has an advance directive.
        /// </summary>
        public static bool ViewAdvanceDirectives(Form parent, Guid patientUid)
        {
            Guid relAttachmentGroupUid = Guid.Empty;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Sorting newest first makes the first advance directive group found the latest
                // one, and the loop stops there.
                var groups = new RelAttachmentGroupFactory(objectContext).Find("PersonUid={0}", patientUid);
                groups.Sort("LastModifiedDate", SortDirection.Descending);
                foreach (RelAttachmentGroup group in groups)
                {
                    if (group.AttachmentGroup.AttachmentTypeUid == SystemGuid.AttachmentTypeAdvancedDirective)
                    {
                        relAttachmentGroupUid = group.RelAttachmentGroupUid;
                        break;
                    }
                }
            }
            // Only the uid leaves the context, which is closed before the viewer starts. Without
            // an advance directive, the viewer opens for the patient with that attachment type;
            // otherwise it opens the group that was found.
            if (relAttachmentGroupUid == Guid.Empty)
                PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), UDFAttachmentGroup.AttachmentContextTypes.Patient, patientUid, false, true, SystemGuid.AttachmentTypeAdvancedDirective, false);
            else
                PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, relAttachmentGroupUid, false, false, SystemGuid.AttachmentTypeAdvancedDirective, true);
            // Example: a patient with two advance directive groups gets the newer one and true; a
            // patient with none gets the viewer for adding one and false.
            return relAttachmentGroupUid != Guid.Empty;
        }

        /// <summary>
        /// Result tracking for all patients, in the search window.
        /// </summary>
        public static void OpenClinicalTrackingResults(PrmForm parent)
        {
            // The search form and its filter control are named by type name strings, and the
            // window title is passed after the control's name.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingFilter", "Result Tracking" });
        }

        /// <summary>
        /// The external patients search, starting from the saved filter when one is given.
        /// </summary>
        public static void OpenExternalPatientsSearch(Form parent, Guid filterUid, string refreshId)
        {
            // The filter uid is passed to the search form as the third argument, after the filter
            // control's type name and the title.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterExternalPatient", "External Patients", filterUid });
        }

        /// <summary>
        /// The external patient (hospital round) editor: the record when one is given, else a new one
        /// for the patient.
        /// </summary>
        public static void OpenExternalPatientAsync(Form parent, Guid externalPatientUid, Guid? patientUid, bool readOnly)
        {
            // The form is shown modally and disposed when it closes.
            using (FormEdit form = new FormEdit("External Patient", externalPatientUid, new ControlHospitalRound(readOnly)))
            {
                // The patient uid enters the form's context only when it has a non-empty value,
                // and this happens before the record is loaded.
                if (patientUid.HasValue && patientUid.Value != Guid.Empty)
                    form.ControlContext.Add("PatientUid", patientUid.Value, true, false);
                form.LoadDataObject(null, typeof(HospitalRound), form.Guid);
                form.ShowDialog(parent);
            }
        }

        /// <summary>
        /// The insurance eligibility of the account's period in effect today (else its latest period).
        /// </summary>
        public static void OpenEligibility(Form parent, Guid accountUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                BusinessObject.Account account = new AccountFactory(objectContext).FindObject(accountUid);
                AccountPeriod accountPeriod = null;
                if (account != null)
                {
                    // Periods are walked from the latest effective date down. The first period is
                    // kept as a fallback, and the loop stops at the first period with no effective
                    // date or one on or before today. Example: periods starting next month, last
                    // month and last year give last month; if all start in the future, the one
                    // starting latest is used.
                    foreach (AccountPeriod period in account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending))
                    {
                        if (accountPeriod == null)
                            accountPeriod = period;
                        if (period.IsDBNullValue("EffectiveDate") || period.EffectiveDate <= DateTime.Today)
                        {
                            accountPeriod = period;
                            break;
                        }
                    }
                }
                // This is reached both when the account is not found and when it has no periods.
                if (accountPeriod == null)
                {
                    MessageBox.Show(parent, "The account has no account period.", "Eligibility", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (FormEdit formEdit = new FormEdit("Account Eligibility", new PrmDataObject(accountPeriod), new ControlAccountPeriodEligibilityEdit()))
                {
                    // Edits are saved through this context only on OK; on any other result the
                    // context is disposed without saving.
                    if (formEdit.ShowDialog(parent) == DialogResult.OK)
                        objectContext.SaveChanges(true);
                }
            }
        }

        /// <summary>
        /// Tells why a batch (or a close) could not be completed, listing the deposits with money
        /// still to apply.
        /// </summary>
        public static void DisplayCompleteBatchError(IWin32Window owner, string message, IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> deposits)
        {
            List<string> lines = new List<string>();
            // The balance is formatted as currency in the current culture. For example, 45 under
            // en-US gives "Batch B1, deposit 1002: $45.00 to apply".
            foreach (AR_ViewFinancialCenterClosingSummary_DepositsWithBalance deposit in deposits)
                lines.Add(DepositLine(deposit.ArBatchName, deposit.DepositReferenceNumber, deposit.DepositReceiptBalance.ToString("C")));
            ShowCompleteBatchError(owner, message, lines);
        }

        /// <summary>
        /// As above, from the exported XML of the superbills and deposits that block completion.
        /// </summary>
        public static void DisplayCompleteBatchError(IWin32Window owner, string xmlSuperbills, string xmlDeposits)
        {
            List<string> lines = new List<string>();
            // A superbill row is any element, at any depth, with an ExternalID child.
            foreach (XmlElement row in SelectRows(xmlSuperbills, "ExternalID"))
                lines.Add("Superbill " + row["ExternalID"].InnerText);
            // ArBatchName and DepositReceiptBalance may be missing from a row and then print as
            // empty. The balance text is shown as exported, not reformatted.
            foreach (XmlElement row in SelectRows(xmlDeposits, "DepositReferenceNumber"))
                lines.Add(DepositLine(row["ArBatchName"]?.InnerText, row["DepositReferenceNumber"].InnerText, row["DepositReceiptBalance"]?.InnerText));
            // No heading message is passed, so the box holds only the list of blocking items.
            ShowCompleteBatchError(owner, string.Empty, lines);
        }

        private static string DepositLine(string batchName, string referenceNumber, string balance)
        {
            return string.Format("Batch {0}, deposit {1}: {2} to apply", batchName, referenceNumber, balance);
        }

        private static IEnumerable<XmlElement> SelectRows(string xml, string column)
        {
            // Null or empty XML yields no rows. Because this is an iterator, the XML is parsed
            // only when the caller starts enumerating, and malformed XML throws at that point.
            if (string.IsNullOrEmpty(xml))
                yield break;
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            // The XPath selects every element, at any depth, that has a child element named
            // column.
            foreach (XmlElement row in document.SelectNodes("//*[" + column + "]"))
                yield return row;
        }

        private static void ShowCompleteBatchError(IWin32Window owner, string message, List<string> lines)
        {
            StringBuilder text = new StringBuilder();
            // Each part appears only when it has content; with no message and no lines, the box is
            // shown empty.
            if (!string.IsNullOrEmpty(message))
                text.AppendLine(message);
            if (lines.Count > 0)
            {
                text.AppendLine("The batch cannot be completed while these have a balance:");
                foreach (string line in lines)
                    text.AppendLine(line);
            }
            MessageBox.Show(owner, text.ToString(), "Complete Batch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
