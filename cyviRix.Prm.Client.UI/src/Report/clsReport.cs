/*
 * Builds small HTML pages for a patient's chart browser from records looked up by uid in the given
 * ObjectContext: a result order, an attachment group and a hospital round, plus fixed pages for
 * restricted items. Each report gathers label and value lines through AppendLine, then Page resets
 * the shared HtmlWriter, sets the title and the patient caption header, adds one record and writes
 * the whole page to a string. Because one HtmlWriter field is reused, Page clears it first, and an
 * instance should build one page at a time.
 */
using System;
using System.Collections;
using System.Text;
using Neo.Core;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// The chart browser's HTML pages for results, attachments and treatments of the patient, and the
    /// pages shown in place of restricted items.
    /// </summary>
    public class clsReport
    {
        /// <summary>
        /// Every factory lookup in this class runs against this context.
        /// </summary>
        private readonly ObjectContext objectContext;
        /// <summary>
        /// Reused by every report; Page clears it before filling it, and AppendLine uses it only
        /// for inline formatting.
        /// </summary>
        private readonly HtmlWriter html = new HtmlWriter();
        /// <summary>
        /// May be null, in which case pages get an empty header.
        /// </summary>
        private Patient patient;

        public clsReport(Patient patient, ObjectContext objectContext)
        {
            this.patient = patient;
            this.objectContext = objectContext;
        }

        /// <summary>
        /// Only pages built after this call show the new patient's caption.
        /// </summary>
        public void SetPatient(Patient patient)
        {
            this.patient = patient;
        }

        /// <summary>
        /// Fills tabsList with the summary sections the user chose (the One Page Summary options); false
        /// when the user chose none, and every section is then shown.
        /// </summary>
        public bool GetOption(ArrayList tabsList, NoteDisplayType currentTab)
        {
            // Cleared first so that a false return leaves the list empty rather than holding
            // entries from an earlier call.
            tabsList.Clear();
            ArrayList options = PrmApplication.ApplicationContext.CurrentUser.OPSOption;
            if (options == null || options.Count == 0)
            {
                return false;
            }
            // AddRange copies the entries, so later clearing of tabsList does not touch the user's
            // option list.
            tabsList.AddRange(options);
            return true;
        }

        public string CreateRPNObservationOrderReport(Guid observationOrderUid, RPNOptions rpnOptions)
        {
            // An unknown uid gives an empty string rather than a page.
            ObservationOrder order = new ObservationOrderFactory(objectContext).FindObject(observationOrderUid);
            if (order == null)
            {
                return string.Empty;
            }
            StringBuilder content = new StringBuilder();
            // The order of these calls is the order of the lines on the page. Text values that are
            // null or empty are dropped by AppendLine.
            AppendLine(content, "Ordered", order.OrderDate.ToShortDateString());
            AppendLine(content, "Performed", order.PerformDate.ToShortDateString());
            AppendLine(content, "Received", order.ReceiveDate.ToShortDateString());
            AppendLine(content, "Resulted", order.ResultDate.ToShortDateString());
            AppendLine(content, "Tracking #", order.TrackingNum);
            AppendLine(content, "Notes", order.Notes);
            AppendLine(content, "Addendum", order.AddendumNotes);
            return Page("Result", order.OrderDate.ToShortDateString(), content.ToString());
        }

        /// <summary>The attachment group of a visit: its name, type, notes and files.</summary>
        public string CreateRPNVisitAttachmentReport(Guid relAttachmentGroupUid, RPNOptions rpnOptions)
        {
            // A missing relation or a missing group both give an empty string.
            RelAttachmentGroup relation = new RelAttachmentGroupFactory(objectContext).FindObject(relAttachmentGroupUid);
            return relation == null ? string.Empty : AttachmentPage(relation.AttachmentGroup);
        }

        /// <summary>The attachment group of the patient (rpnResultUid names the group relation).</summary>
        public string CreateRPNPatientAttachmentReport(Guid relAttachmentGroupUid, RPNOptions rpnOptions)
        {
            // Uses the same relation lookup as the visit report, so both produce identical pages
            // for the same uid.
            return CreateRPNVisitAttachmentReport(relAttachmentGroupUid, rpnOptions);
        }

        public string CreateTreatmentEventReport(Guid hospitalRoundUid, RPNOptions rpnOptions)
        {
            // An unknown uid gives an empty string.
            ViewHospitalRound round = new ViewHospitalRoundFactory(objectContext).FindObject(hospitalRoundUid);
            if (round == null)
            {
                return string.Empty;
            }
            StringBuilder content = new StringBuilder();
            AppendLine(content, "Type", round.ExternalType);
            AppendLine(content, "Location", round.Location);
            AppendLine(content, "Service site", round.ServiceSiteName);
            AppendLine(content, "Admitted", round.AdmitDate.ToShortDateString());
            AppendLine(content, "Discharged", round.DischargeDate.ToShortDateString());
            AppendLine(content, "Providers", round.ProviderNames);
            AppendLine(content, "Notes", round.Notes);
            return Page("Treatment", round.AdmitDate.ToShortDateString(), content.ToString());
        }

        public static string BuildRestrictedVisitWebPage()
        {
            // Static and needs no patient or context; the page is built without the HtmlWriter.
            return RestrictedPage("This visit note is restricted. You do not have access to it.");
        }

        public static string BuildRestrictedRPNResultWebPage()
        {
            return RestrictedPage("This result is restricted. You do not have access to it.");
        }

        private static string RestrictedPage(string text)
        {
            return "<HTML><BODY style=\"font-family:Arial;font-size:10pt\"><H4>Restricted Access</H4><P>" + text + "</P></BODY></HTML>";
        }

        private string AttachmentPage(AttachmentGroup group)
        {
            if (group == null)
            {
                return string.Empty;
            }
            StringBuilder content = new StringBuilder();
            // A missing attachment type becomes null, so its line is skipped.
            AppendLine(content, "Type", group.AttachmentType == null ? null : group.AttachmentType.Name);
            AppendLine(content, "Date", group.EffectiveDate.ToShortDateString());
            AppendLine(content, "Notes", group.Notes);
            // Each file name is listed on its own unlabelled line after the notes.
            foreach (Attachment attachment in group.AttachmentAttachmentGroup)
            {
                content.Append(html.GetTextNormal(attachment.FileNameWithExtension) + html.NewLine());
            }
            return Page(group.Name, group.EffectiveDate.ToShortDateString(), content.ToString());
        }

        private void AppendLine(StringBuilder content, string label, string value)
        {
            // For example, ("Notes", "") adds nothing, while ("Tracking #", "A12") adds bold
            // "Tracking #: ", normal "A12" and a line break.
            if (!string.IsNullOrEmpty(value))
            {
                content.Append(html.GetTextBold(label + ": ") + html.GetTextNormal(value) + html.NewLine());
            }
        }

        private string Page(string title, string date, string content)
        {
            // Clearing removes the title, header and records left by the previous page.
            html.Clear();
            html.Title = title;
            html.Header = patient == null ? string.Empty : html.GetTextBold(patient.Caption);
            html.Footer = string.Empty;
            // When content is empty, a single line break is passed instead, so the record still
            // has a body.
            html.AddOPSRec(Guid.Empty, title, -1, date, string.Empty, string.Empty, string.Empty, content.Length == 0 ? html.NewLine() : content);
            StringBuilder page = new StringBuilder();
            // The full page is written to a fresh builder and returned as the result.
            html.WriteAll(page);
            return page.ToString();
        }
    }
}
