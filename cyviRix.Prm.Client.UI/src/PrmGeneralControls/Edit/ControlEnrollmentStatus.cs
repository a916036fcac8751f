/*
 * Shows one outbound enrollment or demographics request's state, with resubmit, print and document
 * actions. The full constructor stores ids and names, then the refresh picks the enrollment or
 * demographics path by configuration name, loads the request row, fills the labels and routes
 * details into the spread (parsed XML errors) or the list box (fixed or plain text). The refresh
 * records the current status for the printed title and, on rejections, clears the request id that
 * Resubmit later passes by ref. Printing takes entries from whichever detail control holds them
 * and prints them as 30-entry HTML pages.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using FarPoint.Win.Spread;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Builds on PrmDOUserControl, and a successful resubmit casts base.ParentDOForm to FormClose
    /// through object. The control must therefore sit in a form of that type, or the cast throws
    /// InvalidCastException after the success message has already been shown.
    /// </summary>
    public class ControlEnrollmentStatus : PrmDOUserControl
    {
        #region Private Properties

        /// <summary>
        /// Key of the outbound request row that both refresh methods look up. Every carrier
        /// rejection branch resets it to Guid.Empty, and the two submit calls receive it by ref, so
        /// they can hand back a new id that this control then keeps.
        /// </summary>
        private Guid _requestUid = System.Guid.Empty;
        /// <summary>
        /// Passed by ref to the submit calls and by value to GenerateDocument. Starts as Guid.Empty
        /// with the parameterless constructor and is otherwise whatever the caller supplied, unless
        /// a submit call replaces it.
        /// </summary>
        private Guid _transmissionConfigurationUid = System.Guid.Empty;
        /// <summary>
        /// This default only matters for the parameterless constructor. The other constructor
        /// always overwrites it.
        /// </summary>
        private String _transmissionConfigurationName = "ENROLLMENT";
        /// <summary>
        /// Used only as an argument to the submit calls and to GenerateDocument. The refresh
        /// methods never read it; they find the request by _requestUid alone.
        /// </summary>
        private Guid _personUid = System.Guid.Empty;
        /// <summary>
        /// Copied into the patient label by each refresh. The printed header reads that label, not
        /// this field, so both show the same text.
        /// </summary>
        private String _personFullName = String.Empty;
        /// <summary>
        /// Read only when a resubmit is sent, as the account argument of either submit call.
        /// </summary>
        private Guid _accountUid = System.Guid.Empty;
        /// <summary>
        /// Shown in the account label on screen. The printed page header has no account row, so
        /// this value does not reach the printout.
        /// </summary>
        private String _accountName = String.Empty;
        /// <summary>
        /// Set by RefreshEnrollmentRequestStatus and read by GetPageHtml for the printed title. It
        /// stays Undefined if no status branch matches.
        /// </summary>
        private eEnrollmentsOutbound.enumTransmitStatus _curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Unknown_File_Received_From_Carrier; // 500
        /// <summary>
        /// Demographics counterpart of _curEnrollStatus, typed with the demographics enum. Each
        /// refresh updates only one of the two status fields, and GetPageHtml reads this one only
        /// when the configuration name is not ENROLLMENT.
        /// </summary>
        private eDemographicsOutbound.enumTransmitStatus _curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Unknown_File_Received_From_Carrier; // 500

        #endregion

        #region Public Properties

        /// <summary>
        /// Set to true only after a resubmit returns no validation errors, just before the parent
        /// form is closed.
        /// </summary>
        public Boolean PressedSubmitTransaction;

        #endregion

        #region Control Constructors

        /// <summary>
        /// This constructor skips RefreshStatus, so the labels keep their designer sample text and
        /// no detail control is shown.
        /// </summary>
        public ControlEnrollmentStatus()
            : base()
        {
            // All private fields keep their initializers here, so _requestUid is Guid.Empty and
            // the configuration name is ENROLLMENT until something else sets them.
            this.InitializeComponent();
            return;
        }

        public ControlEnrollmentStatus(Guid personUid
                                     , String personFullName
                                     , Guid accountUid
                                     , String accountName
                                     , Guid requestUid
                                     , Guid transmissionConfigurationUid
                                     , String transmissionConfigurationName)
            : base()
        {
            // Must run first, because every field stored below is consumed by RefreshStatus, which
            // writes into the labels, buttons and panel that InitializeComponent creates.
            this.InitializeComponent();

            // All seven arguments are stored before the refresh runs; RefreshStatus reads the
            // configuration name, the request id and both display names from these fields.
            this._personUid = personUid;
            this._personFullName = personFullName;
            this._accountUid = accountUid;
            this._accountName = accountName;
            this._requestUid = requestUid;
            this._transmissionConfigurationUid = transmissionConfigurationUid;
            // A null configuration name makes RefreshStatus throw NullReferenceException at its
            // ToUpper call, so construction itself fails.
            this._transmissionConfigurationName = transmissionConfigurationName;

            // Queries the database during construction, so building this control needs a working
            // application context and an existing request row.
            this.RefreshStatus();

            return;
        }

        #endregion

        #region Events

        /// <summary>
        /// No refresh path changes this button's Enabled or Visible state, so a document can be
        /// generated whatever the request's status is.
        /// </summary>
        private void btnGenerateDocument_Click(object sender, System.EventArgs e)
        {
            // Vaccines are not included in the consent form generated from the Enrollment / Demographics screen.
            Boolean IncludeVaccines = false;
            // Passes this control as the last argument. The vaccine flag is fixed to false above.
            EnrollmentStatusUtils utils = new EnrollmentStatusUtils();
            utils.GenerateDocument(_personUid, _transmissionConfigurationUid, IncludeVaccines, this);
        }

        /// <summary>
        /// The button is only clickable when the refresh enabled it for the stored status. A click
        /// sends a new request of the same kind as the configuration name selects, using the ids
        /// this control currently holds.
        /// </summary>
        private void btnResubmit_Click(object sender, System.EventArgs e)
        {
            // The submit call's return value lands here. An empty string means success; any other
            // text is shown as the validation message.
            string sErrors = String.Empty;
            // Only feeds message box text and titles, giving for example "Enrollment Validation
            // Error" or "Demographics Resubmitted".
            string sTransactionType = String.Empty;

            // A new helper is created for every click, in the same way as the document button
            // does.
            EnrollmentStatusUtils utils = new EnrollmentStatusUtils();

            // The comparison is case-insensitive. Any configuration name other than ENROLLMENT is
            // treated as demographics, and a null name throws NullReferenceException.
            if (_transmissionConfigurationName.ToUpper() == "ENROLLMENT")
            {
                sTransactionType = "Enrollment";
                // Both ids are passed by ref, so the submit call can replace the configuration and
                // request ids this control holds.
                sErrors = utils.SubmitEnrollment(ref _transmissionConfigurationUid
                                             , _personUid
                                             , _accountUid
                                             , ref _requestUid);
            }
            else
            {
                sTransactionType = "Demographics";
                // Mirrors the enrollment call with the same ref arguments, so a demographics
                // resubmit can also replace the stored configuration and request ids.
                sErrors = utils.SubmitDemographics(ref _transmissionConfigurationUid
                                               , _personUid
                                               , _accountUid
                                               , ref _requestUid);
            }

            // A non-empty return means validation failed. The message is shown, the form stays
            // open, and PressedSubmitTransaction stays false.
            if (!String.IsNullOrEmpty(sErrors))
            {
                MessageBox.Show(sErrors, sTransactionType + " Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Success message: the transaction type plus a resubmitted notice, then a blank
                // line (two NewLines) and a reminder to check back later.
                String sMsg = sTransactionType + " has been resubmitted to DralanoVault.";

                sMsg += System.Environment.NewLine + System.Environment.NewLine + "Please check status in a few minutes.";
                MessageBox.Show(sMsg, sTransactionType + " Resubmitted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Set before the close button is clicked, so whatever reads the flag once the form
                // has closed already sees true.
                PressedSubmitTransaction = true;
                ((FormClose)(object)base.ParentDOForm).ButtonClose.PerformClick();
            }
        }

        /// <summary>
        /// Guards, then collects entries from column 0 of the spread or from the list box, counts
        /// pages, builds one HTML string per page with GetPageHtml and hands them to PrintHtml in
        /// order.
        /// </summary>
        private void btnPrintResults_Click(object sender, System.EventArgs e)
        {
            // Printing is blocked if both result controls are disabled, if both are hidden, or if
            // both are empty. The designer creates both controls disabled and hidden.
            if (!spdMain.Enabled && !lbDetailedStatus.Enabled)
            {
                System.Windows.Forms.MessageBox.Show("No results are available to print.", "Print Results", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // The refresh shows a detail control by making it visible and enabled together, so in
            // practice this check and the one above pass or fail together.
            if (!spdMain.Visible && !lbDetailedStatus.Visible)
            {
                System.Windows.Forms.MessageBox.Show("No results are available to print.", "Print Results", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Passes when either control has content: a spread with rows and an empty list box is
            // enough, and so is the reverse.
            if (spdMain.ActiveSheet.RowCount <= 0 && lbDetailedStatus.Items.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("No results are available to print.", "Print Results", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            #region Get Text

            // One string per printed entry; its count drives the page arithmetic and its order is
            // the order entries appear on paper.
            List<String> lstText = new List<String>();

            // If the spread has any rows, it wins, and the list box is read only when the spread
            // is empty. Only column 0 of the spread is read. For the five-column 997 layout, that
            // means only the Segment ID column reaches the printout.
            if (spdMain.ActiveSheet.RowCount > 0)
            {
                // Get Spread Text
                for (int i = 0; i < spdMain.ActiveSheet.RowCount; i++)
                {
                    // Text is read from column 0 of the active sheet, one print line per spread
                    // row.
                    lstText.Add(spdMain.ActiveSheet.Cells[i, 0].Text);
                }
            }
            else if (lbDetailedStatus.Items.Count > 0)
            {
                // Get List Box Text
                foreach (object item in lbDetailedStatus.Items)
                {
                    // Every path here fills the list box with strings, so ToString gives back
                    // exactly the text that was added.
                    lstText.Add(item.ToString());
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No results are available to print.", "Print Results", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            #endregion

            #region Determine Number of Pages

            // Ceiling division at 30 entries per page: 65 entries give 65 / 30 = 2, the remainder
            // 5 adds a page, so 3 pages. This 30 must match the page size used in GetPageHtml, or
            // entries will be skipped or printed twice.
            int iTotPages = lstText.Count / 30;
            if (lstText.Count % 30 > 0) iTotPages++;

            #endregion

            #region Format Pages

            // One complete, standalone HTML document per page, stored in page order for the print
            // loop.
            ArrayList htmlPages = new ArrayList();
            // This flag is never changed, so every printed page repeats the patient, submission
            // and status block.
            Boolean bIncludeHeader = true;
            // Cleared after each page is stored. GetPageHtml builds each page in its own builder,
            // so nothing carries over between pages either way.
            String htmlPage = String.Empty;

            // The earlier checks guarantee at least one entry, so there is always at least one
            // page here.
            for (int i = 1; i <= iTotPages; i++)
            {

                // Every call receives the whole entry list; GetPageHtml chooses its own 30-entry
                // window from the page number, so the list is never sliced here.
                htmlPage = GetPageHtml(bIncludeHeader, i, iTotPages, lstText);
                htmlPages.Add(htmlPage);
                htmlPage = String.Empty;
            }

            #endregion

            #region Print the Results

            if (htmlPages.Count > 0)
            {
                // A single PrintHtml instance handles all pages of this printout.
                PrintHtml ph = new PrintHtml();

                // Each page goes through its own PrintHtmlString call, always with false as the
                // second argument.
                foreach (object obj in htmlPages)
                {
                    // Each page is sent as a separate HTML document, in page order.
                    ph.PrintHtmlString(obj.ToString(), false);
                }
            }

            #endregion
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Builds one standalone HTML page holding the 30-entry slice of lstResults for
        /// iPageNumber. iPageNumber is 1-based, and iTotPages is used only for the "Page X of Y"
        /// text.
        /// </summary>
        String GetPageHtml(Boolean bIncludeHeader, int iPageNumber, int iTotPages, List<String> lstResults)
        {
            // The entire page, from the doctype to the closing html tag, is written into this one
            // builder and returned as a single string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // sType becomes the bold title at the left of the second row, and sMsgStatus follows
            // it after a spaced dash.
            String sType = String.Empty;
            String sMsgStatus = String.Empty;

            // The printed title comes from the status saved by the last refresh, not from the
            // label text. A status with no branch here falls through to "Unknown Status".
            if (_transmissionConfigurationName.ToUpper() == "ENROLLMENT")
            {
                sType = "Patient Enrollment Status";

                // Titles exist for exactly the failure and rejection statuses that make the
                // refresh show the print button, so a printed page normally gets a specific
                // message. All five 997 rejection kinds, the intermediate rejection and the final
                // rejection share one text.
                if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault)
                    sMsgStatus = "Request could not be sent to Dralano Vault"; // 10
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format)
                    sMsgStatus = "Validation Errors"; // 30
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site)
                    sMsgStatus = "Request could not be sent to carriers FTP site"; // 50
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted)
                    sMsgStatus = "Enrollment request was rejected by carrier"; // 71
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed)
                    sMsgStatus = "Enrollment request was rejected by carrier"; // 72
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected)
                    sMsgStatus = "Enrollment request was rejected by carrier"; // 74
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests)
                    sMsgStatus = "Enrollment request was rejected by carrier"; // 75
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed)
                    sMsgStatus = "Enrollment request was rejected by carrier"; // 76
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected) //90
                    sMsgStatus = "Enrollment request was rejected by carrier";
                else if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected) //200
                    sMsgStatus = "Enrollment request was rejected by carrier";
                else
                    sMsgStatus = "Unknown Status : " + eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected.ToString();
            }
            else
            {
                sType = "Patient Demographics";


                // Same idea for demographics: the six statuses that enable printing each have a
                // title, and both intermediate rejections plus the final one share the
                // rejected-by-carrier text.
                if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault)
                    sMsgStatus = "Request could not be sent to Dralano Vault"; // 10
                else if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format)
                    sMsgStatus = "Validation Errors"; // 30
                else if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site)
                    sMsgStatus = "Request could not be sent to carriers FTP site"; // 50
                else if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected)
                    sMsgStatus = "Demographics request was rejected by carrier"; // 70
                else if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected) //90
                    sMsgStatus = "Demographics request was rejected by carrier";
                else if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected) //200
                    sMsgStatus = "Demographics request was rejected by carrier";
                else
                    sMsgStatus = "Unknown Status : ";

            }

            #region Header
            // Every fragment goes through AppendFormat, even the ones with no placeholders. A
            // literal brace added to any of these strings must be doubled, or AppendFormat throws
            // FormatException.
            sb.AppendFormat(@"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            // Attribute values use single quotes, so the verbatim strings need no escaped double
            // quotes.
            sb.AppendFormat(@"<html xmlns='http://www.w3.org/1999/xhtml' >");

            sb.AppendFormat(@"<head>");
            // The document title is fixed; whether the page is about enrollment or demographics
            // shows only in the bold title row below.
            sb.AppendFormat(@"    <title>Patient Enrollment or Demographics Status</title>");
            sb.AppendFormat(@"</head>");

            sb.AppendFormat(@"<body>");
            // First table: the right-aligned page counter, a 25 pixel spacer, then the title and
            // print time row.
            sb.AppendFormat(@"<table width='100%' align='center' cellpadding='0' cellspacing='0'>");
            sb.AppendFormat(@"<tr>"); // Page 1 of N
            // Page numbers are 1-based, matching the loop in btnPrintResults_Click.
            sb.AppendFormat(@"    <td colspan='2' style='width:100%; text-align:right; font-weight:normal; font-size:normal'>Page&nbsp;{0}&nbsp;of&nbsp;{1}</td>", iPageNumber, iTotPages);
            sb.AppendFormat(@"</tr>");
            sb.AppendFormat(@"<tr><td colspan='2' style='height:25px;'></td></tr>");

            sb.AppendFormat(@"<tr>"); // Type and Status
            // Example: a stored conversion error prints "Patient Enrollment Status - Validation
            // Errors", with non-breaking spaces around the dash.
            sb.AppendFormat(@"    <td style='width:75%; text-align:left; font-weight:bold;'>{0}&nbsp;&nbsp;-&nbsp;&nbsp;{1}</td>", sType, sMsgStatus);
            // Taken from the clock each time a page is built, in 12-hour form with AM or PM, so
            // the time is the moment of printing, not of submission.
            sb.AppendFormat(@"    <td style='width:25%; text-align:right; font-weight:normal; font-size:medium'>{0}</td>", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"));
            sb.AppendFormat(@"</tr>");
            sb.AppendFormat(@"<tr><td colspan='2' style='height:10px;'></td></tr>");
            sb.AppendFormat(@"</table>");


            // This table uses three columns (label, colon, value). Its spacer rows span 3 columns,
            // while the title table above spans 2.
            sb.AppendFormat(@"<table width='100%' align='center' cellpadding='0' cellspacing='0'>");
            // With the flag false the table starts straight at the Detailed Status row; the print
            // handler always passes true.
            if (bIncludeHeader)
            {

                sb.AppendFormat(@"<tr>"); // Patient
                sb.AppendFormat(@"    <td style='width:20%; text-align:left; font-weight:bold;'>");
                sb.AppendFormat(@"        Patient");
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"    <td style='width:2%; text-align:center;'>&nbsp;&nbsp;:&nbsp;&nbsp;</td>");
                sb.AppendFormat(@"    <td style='width:78%; text-align:left; font-weight:normal;'>");
                // Header values are read from the on-screen labels, so the printout shows what the
                // refresh last wrote there, including "NA" for a missing submission number.
                sb.AppendFormat(@"        {0}", lblPatientNameText.Text);
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"</tr>");
                sb.AppendFormat(@"<tr>"); // Submitted On
                sb.AppendFormat(@"    <td style='width:20%; text-align:left; font-weight:bold;'>");
                sb.AppendFormat(@"        Submitted On");
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"    <td style='width:2%; text-align:center;'>&nbsp;&nbsp;:&nbsp;&nbsp;</td>");
                sb.AppendFormat(@"    <td style='width:78%; text-align:left; font-weight:normal;'>");
                sb.AppendFormat(@"        {0}", lblSubmittedOnText.Text);
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"</tr>");
                sb.AppendFormat(@"<tr>"); // Submission ID
                sb.AppendFormat(@"    <td style='width:20%; text-align:left; font-weight:bold;'>");
                sb.AppendFormat(@"        Submission ID");
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"    <td style='width:2%; text-align:center;'>&nbsp;&nbsp;:&nbsp;&nbsp;</td>");
                sb.AppendFormat(@"    <td style='width:78%; text-align:left; font-weight:normal;'>");
                sb.AppendFormat(@"        {0}", lblSubmissionIDText.Text);
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"</tr>");
                sb.AppendFormat(@"<tr>"); // Status
                sb.AppendFormat(@"    <td style='width:20%; text-align:left; font-weight:bold;'>");
                sb.AppendFormat(@"        Status");
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"    <td style='width:2%; text-align:center;'>&nbsp;&nbsp;:&nbsp;&nbsp;</td>");
                sb.AppendFormat(@"    <td style='width:78%; text-align:left; font-weight:normal;'>");
                // For the FTP error and FTP success statuses this is the fixed replacement text,
                // since the refresh overwrote the label after loading TransmitStatus.
                sb.AppendFormat(@"        {0}", lblCurrentStatusText.Text);
                sb.AppendFormat(@"    </td>");
                sb.AppendFormat(@"</tr>");
                sb.AppendFormat(@"<tr><td colspan='3' style='height:10px;'></td></tr>");
            }

            // This row is written on every page and its value cell stays blank; the entries follow
            // in a nested table in the next row.
            sb.AppendFormat(@"<tr>"); // Detailed Status
            sb.AppendFormat(@"    <td style='width:20%; text-align:left; font-weight:bold;'>");
            sb.AppendFormat(@"        Detailed Status");
            sb.AppendFormat(@"    </td>");
            sb.AppendFormat(@"    <td style='width:2%; text-align:center;'>&nbsp;&nbsp;:&nbsp;&nbsp;</td>");
            sb.AppendFormat(@"    <td style='width:78%; text-align:left; font-weight:normal;'>");
            sb.AppendFormat(@"        ");
            sb.AppendFormat(@"    </td>");
            sb.AppendFormat(@"</tr>");
            #endregion

            #region Results

            // Counts every entry in the list, printed or not, so it always equals the entry's list
            // index when compared against the window.
            int i = 0;
            // Each page covers a fixed window of 30 entries, counted from zero. Page 1 covers
            // 0..29 and page 3 covers 60..89. The loop below walks the whole list on every page
            // and emits only the entries that fall inside this window.
            int iStart = Convert.ToInt32(30.0 * (iPageNumber - 1));
            // Example: page 2 gives iStart 30 and iEnd 59. With 65 entries, page 3's window is 60
            // to 89, and only indexes 60 to 64 exist, so five lines print.
            int iEnd = Convert.ToInt32(iStart + 30 - 1);

            // With a null or empty list, only the headers are written and no results table is
            // emitted.
            if (lstResults != null && lstResults.Count > 0)
            {
                // The nested results table sits in a single row spanning all three columns of the
                // outer table.
                sb.AppendFormat(@"<tr>");
                sb.AppendFormat(@"<td colspan='3' style='width:100%; text-align:left'>");
                sb.AppendFormat(@"<table width='100%' align='center' cellpadding='0' cellspacing='0'>");

                foreach (String s in lstResults)
                {
                    // Both bounds are inclusive, which keeps each window at exactly 30 indexes and
                    // lines it up with the page count from the print handler.
                    if (i >= iStart && i <= iEnd)
                    {

                        sb.AppendFormat(@"<tr>"); // Detailed Status Message

                        // Each entry becomes its own full-width row in the nested table.
                        sb.AppendFormat(@"    <td style='width:100%; text-align:left; font-weight:normal;'>{0}</td>", s);

                        sb.AppendFormat(@"</tr>");
                    }

                    i++;
                }

                sb.AppendFormat(@"</table>");
                sb.AppendFormat(@"</td>");
                sb.AppendFormat(@"</tr>");
            }

            // Closes the outer three-column table, whether or not a results row was added.
            sb.AppendFormat(@"</table>");
            sb.AppendFormat(@"</body>");
            sb.AppendFormat(@"</html>");

            #endregion

            return sb.ToString();
        }
        /// <summary>
        /// Picks the group box caption and the refresh path from the configuration name, using the
        /// same ENROLLMENT test as Resubmit and GetPageHtml.
        /// </summary>
        private void RefreshStatus()
        {
            if (this._transmissionConfigurationName.ToUpper() == "ENROLLMENT")
            {
                // The caption is padded with spaces on both sides, the same way as the designer's
                // default caption.
                this.gbEnrollmentStatus.Text = "    Enrollment Status    ";
                this.RefreshEnrollmentRequestStatus();
            }
            else
            {
                this.gbEnrollmentStatus.Text = "    Demographics Status    ";
                this.RefreshDemographicsRequestStatus();
            }

            return;
        }
        /// <summary>
        /// Loads the enrollment request, fills the labels and chooses the detail view, the Resubmit
        /// state and the print button state from the stored status ID. The object context is
        /// disposed when the block ends.
        /// </summary>
        private void RefreshEnrollmentRequestStatus()
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The labels and the list box are reset first, so nothing from the designer sample
                // text or an earlier load survives a status that fills fewer fields.
                lblSubmittedOnText.Text = String.Empty;
                lblCurrentStatusText.Text = String.Empty;
                lblReasonText.Text = String.Empty;
                lblSubmissionIDText.Text = String.Empty;

                lbDetailedStatus.Items.Clear();
                lbDetailedStatus.Visible = false;
                // The list box stays disabled until a status branch calls
                // InitializeDetailStatusListBox. The print guard checks that enabled state.
                lbDetailedStatus.Enabled = false;
                // Detail lines can be longer than the panel width, so horizontal scrolling is
                // turned on.
                lbDetailedStatus.HorizontalScrollbar = true;

                // Resubmit starts disabled, and each status branch below decides whether to enable
                // it.
                btnResubmit.Enabled = false;

                // The factory is built on the context opened above, so the row it returns belongs
                // to that context.
                eEnrollmentsOutboundFactory bdoFactory = new eEnrollmentsOutboundFactory(objectContext);
                // The request is looked up by its uid, and the code below reads element 0 without
                // checking the count. It assumes the lookup returns at least one row.
                IEntityObjectList<eEnrollmentsOutbound> objEnrollRequests = bdoFactory.Find("EnrollmentOutboundUid={0}", _requestUid);

                // Name and account come from the constructor arguments, not from the request row.
                lblPatientNameText.Text = this._personFullName;
                lblAccountText.Text = this._accountName;
                // Long date form: full month name, two-digit day, four-digit year, then 12-hour
                // time with AM or PM.
                lblSubmittedOnText.Text = objEnrollRequests[0].TransmitDate.ToString("MMMM dd, yyyy h:mm tt");
                // TransmitStatus is trimmed before display. Some branches below replace this label
                // text.
                lblCurrentStatusText.Text = objEnrollRequests[0].TransmitStatus.Trim();
                // The stored request type code is turned into readable text by
                // GetEnrollmentTypeReasonVerbage; null and unmapped codes still produce a message.
                lblReasonText.Text = GetEnrollmentTypeReasonVerbage(objEnrollRequests[0].RequestType);

                // SubmissionNumber is read only when the column is not DBNull. Otherwise "NA" is
                // shown, and the same "NA" appears in the printed header.
                if (!objEnrollRequests[0].IsDBNullValue("SubmissionNumber"))
                {
                    // Only reached when the column holds a value, so reading the property here
                    // does not meet a database null.
                    lblSubmissionIDText.Text = objEnrollRequests[0].SubmissionNumber.ToString();
                }
                else
                {
                    lblSubmissionIDText.Text = "NA";
                }

                #region Get Status Information
                // Statuses are matched on the stored integer ID against the enum values. If the ID
                // matches no branch, _curEnrollStatus keeps its prior value (Undefined on first
                // load), no detail control is shown, and the print button ends up hidden.
                if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM)) // 0 
                {
                    // In-progress statuses all follow one shape: a single fixed line in the list
                    // box, Resubmit disabled and the request id left as it is.
                    InitializeDetailStatusListBox("Waiting for Job Engine to submit request to DralanoVault.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault)) // 10
                {
                    // A failure to transmit allows Resubmit but keeps the request id, unlike the
                    // carrier rejections further down, which clear it.
                    InitializeDetailStatusListBox("Please check Application Server log for errors.");
                    btnResubmit.Enabled = true;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault)) // 20
                {
                    InitializeDetailStatusListBox("Waiting for DralanoVault to process request.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format)) // 30
                {
                    // Conversion errors arrive as XML and are shown in the single-column spread.
                    // ErrorValidationXML must be well formed here, or LoadXml throws out of the
                    // refresh and, on first load, out of the constructor.
                    ExtractConversionError(objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Converted_To_X12_Format)) // 40
                {
                    InitializeDetailStatusListBox("Sending X12 Enrollment to carrier's FTP site.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Successfully_Converted_To_X12_Format;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site)) // 50
                {
                    // For a transmit error, the status label is replaced with fixed text, and the
                    // raw TransmitStatus text moves into the detail list.
                    lblCurrentStatusText.Text = "Could not send Enrollment request to carrier's FTP site.  Check credentials.";
                    InitializeDetailStatusListBox(objEnrollRequests[0].TransmitStatus);
                    btnResubmit.Enabled = true;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site)) // 60
                {
                    // Like the FTP error branch, the label is replaced with fixed text and the
                    // untrimmed TransmitStatus becomes the one list line; an empty status leaves
                    // the list visible but empty.
                    lblCurrentStatusText.Text = "Enrollment successfully sent to carrier's FTP site.";
                    InitializeDetailStatusListBox(objEnrollRequests[0].TransmitStatus);
                    btnResubmit.Enabled = true;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted)) // 71
                {
                    // All five 997 rejection statuses share the five-column spread layout filled
                    // from the AK3 segment notes in the XML.
                    Extract997Error(this.lbDetailedStatus, objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    // A carrier rejection clears the request id before Resubmit passes it by ref
                    // to SubmitEnrollment. The same pattern follows every rejected or NACKed
                    // status in both refresh methods.
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed)) // 72
                {
                    Extract997Error(this.lbDetailedStatus, objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected)) // 74
                {
                    Extract997Error(this.lbDetailedStatus, objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests)) // 75
                {
                    Extract997Error(this.lbDetailedStatus, objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed)) // 76
                {
                    Extract997Error(this.lbDetailedStatus, objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted)) // 80
                {
                    // A passed syntax check is treated as progress: one fixed line and no
                    // Resubmit.
                    InitializeDetailStatusListBox("Request passed syntax check.  Now being processed by carrier.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected)) // 90
                {
                    // This rejection stores plain text, not XML, in ErrorValidationXML; it is
                    // split into one list line per text line.
                    ExtractIntermediate001Error(objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted)) // 95
                {
                    InitializeDetailStatusListBox("Request sent to RALMEBEX for processing.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected)) // 200
                {
                    // The final rejection also carries plain text and uses the same line
                    // splitting, so its details end up in the list box.
                    ExtractFinalStatusError(objEnrollRequests[0].ErrorValidationXML);
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected;
                }
                else if (objEnrollRequests[0].TransmitStatusID == Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Accepted)) // 205
                {
                    InitializeDetailStatusListBox("Enrollment accepted and processed by carrier.");
                    btnResubmit.Enabled = false;
                    this._curEnrollStatus = eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Accepted;
                }

                // Printing is offered only for the failure and rejection statuses. Every
                // in-progress or success status hides the print button.
                if (this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault ||   // 10
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format ||    // 30
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site ||    // 50
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted || // 71
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed || //72
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected || //74
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests || //75
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed || //76
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected || //90
                    this._curEnrollStatus == eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected) //200
                {
                    btnPrintResults.Enabled = true;
                    btnPrintResults.Visible = true;
                }
                else
                {
                    btnPrintResults.Enabled = false;
                    btnPrintResults.Visible = false;
                }
                #endregion
            }

            return;
        }
        /// <summary>
        /// Shows one row per ConversionErrors/X12Error node that has an ErrorMessage. The XML must
        /// be well formed, because LoadXml throws XmlException otherwise.
        /// </summary>
        private void ExtractConversionError(String sX12ConversionErrors)
        {
            // PrmSuspendLayout wraps the whole rebuild. Inside it, spdMain's own
            // SuspendLayout/ResumeLayout pair brackets the row filling.
            using (new PrmSuspendLayout(this.spdMain))
            {
                // This runs before the column setup, because it resets the sheet to 0 x 0 and
                // re-parents spdMain into prmPanelSpread, docked to fill. Adding a control to
                // another Controls collection removes it from its previous parent.
                this.InitializeSpreadControl();
                // One column, 750 wide, holds each message; with ColumnCount reset to 0 just
                // before, this replaces any earlier layout.
                this.spdMain.ActiveSheet.ColumnCount = 1;
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[0], "Validation Error", CellHorizontalAlignment.Left, true, 750);
                this.spdMain.ActiveSheet.ColumnHeader.Visible = true;
                this.spdMain.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
                this.spdMain.VerticalScrollBarPolicy = ScrollBarPolicy.Always;
                this.spdMain.ActiveSheet.OperationMode = OperationMode.ReadOnly;
                this.spdMain.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
                this.spdMain.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;

                this.spdMain.SuspendLayout();
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(sX12ConversionErrors);
                // The leading // matches ConversionErrors at any depth, not just at the root.
                XmlNodeList xNodes = xDoc.SelectNodes("//ConversionErrors/X12Error");
                // Sized before filling, so every row index written below is inside the sheet.
                this.spdMain.ActiveSheet.RowCount = xNodes.Count;
                // A single TextCellType instance is shared by every cell written below.
                TextCellType cellTypeText = new TextCellType();
                int iSpreadRow = 0;

                foreach (XmlElement xNode in xNodes)
                {
                    String sMsg = String.Empty;
                    // Only the first ErrorMessage child of each X12Error is read, and its text is
                    // trimmed before display.
                    XmlNode xErrorMsg = xNode.SelectSingleNode("ErrorMessage"); if (xErrorMsg != null) sMsg = xErrorMsg.InnerText.Trim();

                    if (xErrorMsg != null)
                    {
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].CellType = cellTypeText;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].Text = sMsg;
                        // Each written cell gets its own centered alignment, separate from the
                        // Left alignment given to the column.
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
                        // The row only advances for nodes that have an ErrorMessage. RowCount was
                        // sized to all X12Error nodes, so nodes without a message consume no row.
                        iSpreadRow++;
                    }
                }

                this.spdMain.ResumeLayout();
            }

            return;
        }
        /// <summary>
        /// Lays out five columns and fills one row per Response997/AK3_DataSegmentNote node. Any
        /// child element that is missing leaves its cell blank.
        /// </summary>
        private void Extract997Error(PrmListBox lb, String s997Errors)
        {
            using (new PrmSuspendLayout(this.spdMain))
            {
                this.InitializeSpreadControl();
                // Five columns whose widths add up to 75 + 75 + 175 + 75 + 175 = 575.
                this.spdMain.ActiveSheet.ColumnCount = 5;
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[0], "Segment ID", CellHorizontalAlignment.Left, true, 75);
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[1], "Loop ID", CellHorizontalAlignment.Left, true, 75);
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[2], "Error Code", CellHorizontalAlignment.Left, true, 175);
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[3], "Data Element", CellHorizontalAlignment.Left, true, 75);
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[4], "Error", CellHorizontalAlignment.Left, true, 175);
                this.spdMain.ActiveSheet.ColumnHeader.Visible = true;
                this.spdMain.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
                this.spdMain.VerticalScrollBarPolicy = ScrollBarPolicy.Always;
                this.spdMain.ActiveSheet.OperationMode = OperationMode.ReadOnly;
                this.spdMain.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
                this.spdMain.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;

                this.spdMain.SuspendLayout();

                XmlDocument xNewDoc = new XmlDocument();
                // The sheet has already been reset and given its five columns, so malformed XML
                // leaves an empty grid on screen while XmlException leaves this method.
                xNewDoc.LoadXml(s997Errors);

                // Each AK3 data segment note becomes exactly one row. RowCount is set to the node
                // count before any cell is written.
                XmlNodeList xNodes = xNewDoc.SelectNodes("//Response997/AK3_DataSegmentNote");
                this.spdMain.ActiveSheet.RowCount = xNodes.Count;
                TextCellType cellTypeText = new TextCellType();
                int iSpreadRow = 0;

                foreach (XmlElement xNode in xNodes)
                {
                    String sMsg = String.Empty;
                    // Segment ID goes into column 0, trimmed; a missing child leaves the cell as
                    // the reset left it.
                    XmlNode xSegmentID = xNode.SelectSingleNode("AK301_SegmentID"); if (xSegmentID != null) sMsg = xSegmentID.InnerText.Trim();
                    if (xSegmentID != null)
                    {
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].CellType = cellTypeText;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].Text = sMsg;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
                    }

                    sMsg = String.Empty;
                    // Loop ID goes into column 1, with the same trimming and missing-child
                    // handling.
                    XmlNode xLoopID = xNode.SelectSingleNode("AK303_LoopID"); if (xLoopID != null) sMsg = xLoopID.InnerText.Trim();
                    if (xLoopID != null)
                    {
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 1].CellType = cellTypeText;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 1].Text = sMsg;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                    }

                    sMsg = String.Empty;
                    XmlNode xErrorCode = xNode.SelectSingleNode("AK304_ErrorCode"); if (xErrorCode != null) sMsg = xErrorCode.InnerText.Trim();
                    if (xErrorCode != null)
                    {
                        // Keeps only the text after the first hyphen, trimmed, so "A - B" becomes
                        // "B". A code with no hyphen, or with a hyphen as its first character,
                        // leaves the Error Code cell blank.
                        if (sMsg.IndexOf("-") > 0)
                        {
                            sMsg = sMsg.Substring(sMsg.IndexOf("-") + 1).Trim();
                            this.spdMain.ActiveSheet.Cells[iSpreadRow, 2].CellType = cellTypeText;
                            this.spdMain.ActiveSheet.Cells[iSpreadRow, 2].Text = sMsg;
                            this.spdMain.ActiveSheet.Cells[iSpreadRow, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                        }
                    }

                    // Data element notes are nested under each segment note. Only the first one
                    // affects this row, because the loop below always stops after one pass.
                    XmlNodeList xList = xNode.SelectNodes("ACK4_DataElementNote");
                    // The null and count checks only skip the loop when no data element note
                    // exists for this segment.
                    if (xList != null)
                        if (xList.Count > 0)
                            foreach (XmlElement xElementNote in xList)
                            {
                                sMsg = String.Empty;
                                XmlNode xElementRefNbr = xElementNote.SelectSingleNode("AK402_ElementReferenceNumber");
                                if (xElementRefNbr != null)
                                {
                                    // The element reference number is copied into column 3 as is,
                                    // with no hyphen handling.
                                    sMsg = xElementRefNbr.InnerText.Trim();
                                    this.spdMain.ActiveSheet.Cells[iSpreadRow, 3].CellType = cellTypeText;
                                    this.spdMain.ActiveSheet.Cells[iSpreadRow, 3].Text = sMsg;
                                    this.spdMain.ActiveSheet.Cells[iSpreadRow, 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                                }

                                sMsg = String.Empty;
                                XmlNode xSyntaxError = xElementNote.SelectSingleNode("AK403_SyntaxErrorCode");
                                if (xSyntaxError != null)
                                {
                                    sMsg = xSyntaxError.InnerText.Trim();
                                    // The syntax error code uses the same after-the-first-hyphen
                                    // rule as the segment error code and is written to column 4.
                                    if (sMsg.IndexOf("-") > 0)
                                    {
                                        sMsg = sMsg.Substring(sMsg.IndexOf("-") + 1).Trim();
                                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 4].CellType = cellTypeText;
                                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 4].Text = sMsg;
                                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                                    }
                                }

                                // Only the first data element note of each segment is shown.
                                // Columns 3 and 4 hold a single value per row.
                                break;
                            }

                    // Unlike the single-column extractors, the row advances for every AK3 node,
                    // even one with no child values. Each segment note therefore keeps its own
                    // row, possibly empty.
                    iSpreadRow++;
                }

                this.spdMain.ResumeLayout();
            }

            return;
        }
        /// <summary>
        /// Turns plain text, not XML, into one list item per non-empty line.
        /// </summary>
        private void ExtractIntermediate001Error(String s001Errors)
        {
            // Starts from an empty, visible and enabled list box; the spread is not touched by
            // this path.
            this.InitializeDetailStatusListBox(String.Empty);

            // Splitting on both CR and LF with RemoveEmptyEntries handles CRLF, LF or CR line
            // endings: "a\r\n\r\nb" gives "a" and "b". A line of only spaces survives the split
            // and is added as an empty item after Trim. A null argument throws
            // NullReferenceException.
            char[] charSeparators = new char[] { '\r', '\n' };
            String[] sb = s001Errors.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

            foreach (String s in sb)
            {
                String sMsg = s.Trim();
                // Lines are added in the order they appear in the stored text, which is also the
                // printed order.
                this.lbDetailedStatus.Items.Add(sMsg);
            }
        }
        /// <summary>
        /// Same line-per-item handling as ExtractIntermediate001Error, used for the final rejection
        /// status.
        /// </summary>
        private void ExtractFinalStatusError(String FinalStatusErrors)
        {
            this.InitializeDetailStatusListBox(String.Empty);

            // Same line splitting as ExtractIntermediate001Error: blank lines are dropped and each
            // remaining line is trimmed into its own list item.
            char[] charSeparators = new char[] { '\r', '\n' };
            String[] sb = FinalStatusErrors.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

            foreach (String s in sb)
            {
                String sMsg = s.Trim();
                this.lbDetailedStatus.Items.Add(sMsg);
            }


        }

        /// <summary>
        /// Demographics counterpart of RefreshEnrollmentRequestStatus. It uses the demographics
        /// entity and enum, and it uses a fixed reason text instead of a request type code.
        /// </summary>
        private void RefreshDemographicsRequestStatus()
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                lblSubmittedOnText.Text = String.Empty;
                lblCurrentStatusText.Text = String.Empty;
                lblReasonText.Text = String.Empty;
                lblSubmissionIDText.Text = String.Empty;

                lbDetailedStatus.Items.Clear();
                lbDetailedStatus.Visible = false;
                lbDetailedStatus.Enabled = false;
                lbDetailedStatus.HorizontalScrollbar = true;

                btnResubmit.Enabled = false;

                // Same single-row assumption as the enrollment lookup, keyed on the demographics
                // uid column.
                eDemographicsOutboundFactory bdoFactory = new eDemographicsOutboundFactory(objectContext);
                IEntityObjectList<eDemographicsOutbound> objDemoRequests = bdoFactory.Find("DemographicsOutboundUid={0}", _requestUid);

                lblPatientNameText.Text = this._personFullName;
                lblAccountText.Text = this._accountName;
                lblSubmittedOnText.Text = objDemoRequests[0].TransmitDate.ToString("MMMM dd, yyyy h:mm tt");
                lblCurrentStatusText.Text = objDemoRequests[0].TransmitStatus.Trim();
                // Fixed reason text: no request type code is read for demographics.
                lblReasonText.Text = "Patient Demographics";

                if (!objDemoRequests[0].IsDBNullValue("SubmissionNumber"))
                {
                    lblSubmissionIDText.Text = objDemoRequests[0].SubmissionNumber.ToString();
                }
                else
                {
                    lblSubmissionIDText.Text = "NA";
                }
                #region Get Status Information
                // Matched against the demographics enum, whose later steps are two intermediate
                // phases and a final result, each with an accepted and a rejected form.
                if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM)) // 0 
                {
                    InitializeDetailStatusListBox("Waiting for Job Engine to submit Demographics to DralanoVault.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault)) // 10
                {
                    InitializeDetailStatusListBox("Please check Application Server log for errors.");
                    btnResubmit.Enabled = true;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault)) // 20
                {
                    InitializeDetailStatusListBox("Waiting for DralanoVault to process Demographics.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format)) // 30
                {
                    // Demographics validation errors are XML and go into the single-column spread
                    // with the header "Validation Errors".
                    ExtractDemographicsErrors(objDemoRequests[0].ErrorValidationXML, "Validation Errors");
                    btnResubmit.Enabled = true;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Created_Request_Format)) // 40
                {
                    InitializeDetailStatusListBox("Sending Demographics transaction to carrier's FTP site.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Successfully_Created_Request_Format;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site)) // 50
                {
                    // Same label swap as the enrollment FTP error: fixed text on the label, the
                    // raw TransmitStatus as the single list line.
                    lblCurrentStatusText.Text = "Could not send Demographics to carrier's FTP site.  Check credentials.";
                    InitializeDetailStatusListBox(objDemoRequests[0].TransmitStatus);
                    btnResubmit.Enabled = true;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site)) // 60
                {
                    // Unlike enrollment's TransmitSuccess, this demographics success status leaves
                    // Resubmit disabled.
                    lblCurrentStatusText.Text = "Demographics successfully sent to carrier's FTP site.";
                    InitializeDetailStatusListBox(objDemoRequests[0].TransmitStatus);
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected)) // 70
                {
                    // This intermediate rejection parses XML into the spread, unlike the
                    // enrollment intermediate rejection, which reads plain text into the list box.
                    ExtractDemographicsErrors(objDemoRequests[0].ErrorValidationXML, "Validation Errors");
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted)) // 80
                {
                    // For demographics, this enum member is treated as an in-progress step, not as
                    // an error. Resubmit stays off, and no error extraction runs.
                    InitializeDetailStatusListBox("Request sent to second phase for processing.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected)) // 90
                {
                    // Validation errors, syntax errors, the MRC NACK and the final rejection all
                    // share ExtractDemographicsErrors with the same header. Only the printed title
                    // differs per status.
                    ExtractDemographicsErrors(objDemoRequests[0].ErrorValidationXML, "Validation Errors");
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Accepted)) // 95
                {
                    // Second intermediate acceptance: progress only, one fixed line and no
                    // Resubmit.
                    InitializeDetailStatusListBox("Request sent to final phase for processing.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Accepted;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected)) // 200
                {
                    // The final rejection uses the same XML extractor and header as the other
                    // demographics rejections, and also clears the request id.
                    ExtractDemographicsErrors(objDemoRequests[0].ErrorValidationXML, "Validation Errors");
                    btnResubmit.Enabled = true;
                    this._requestUid = System.Guid.Empty;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected;
                }
                else if (objDemoRequests[0].TransmitStatusID == Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Final_Status_Accepted)) // 205
                {
                    InitializeDetailStatusListBox("Demograhics accepted and processed by carrier.");
                    btnResubmit.Enabled = false;
                    this._curDemoStatus = eDemographicsOutbound.enumTransmitStatus.Final_Status_Accepted;
                }

                // This is the demographics counterpart of the enrollment print rule. It uses the
                // demographics enum and a shorter set of failure statuses.
                if (this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault ||   // 10
                    this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format ||    // 30
                    this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site ||    // 50
                    this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected || //70
                    this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected || //90
                    this._curDemoStatus == eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected) //200
                {
                    btnPrintResults.Enabled = true;
                    btnPrintResults.Visible = true;
                }
                else
                {
                    btnPrintResults.Enabled = false;
                    btnPrintResults.Visible = false;
                }
                #endregion
            }
        }
        /// <summary>
        /// Same single-column layout as ExtractConversionError, but it reads
        /// Errors/ErrorMessages/Message nodes and takes a caller-supplied header.
        /// </summary>
        private void ExtractDemographicsErrors(String sErrors, String sHeaderText)
        {
            using (new PrmSuspendLayout(this.spdMain))
            {
                this.InitializeSpreadControl();

                // A null or empty header falls back to "Validation Error", so the column never
                // shows a blank label.
                String sFinalHeader = sHeaderText;
                if (String.IsNullOrEmpty(sFinalHeader))
                    sFinalHeader = "Validation Error";

                this.spdMain.ActiveSheet.ColumnCount = 1;
                // The header text comes from the caller; every call shown here passes "Validation
                // Errors".
                this.ColumnLayout(this.spdMain.ActiveSheet.Columns[0], sFinalHeader, CellHorizontalAlignment.Left, true, 750);
                this.spdMain.ActiveSheet.ColumnHeader.Visible = true;
                this.spdMain.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
                this.spdMain.VerticalScrollBarPolicy = ScrollBarPolicy.Always;
                this.spdMain.ActiveSheet.OperationMode = OperationMode.ReadOnly;
                this.spdMain.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
                this.spdMain.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;

                this.spdMain.SuspendLayout();
                XmlDocument xDoc = new XmlDocument();
                // Malformed text throws XmlException here, after the sheet has already been reset
                // to its single empty column.
                xDoc.LoadXml(sErrors);
                // The path matches Errors/ErrorMessages at any depth. Each match contributes at
                // most one row.
                XmlNodeList xNodes = xDoc.SelectNodes("//Errors/ErrorMessages");
                this.spdMain.ActiveSheet.RowCount = xNodes.Count;
                TextCellType cellTypeText = new TextCellType();
                int iSpreadRow = 0;

                foreach (XmlElement xNode in xNodes)
                {
                    String sMsg = String.Empty;
                    // Only the first Message child of each ErrorMessages node is read, trimmed.
                    XmlNode xErrorMsg = xNode.SelectSingleNode("Message"); if (xErrorMsg != null) sMsg = xErrorMsg.InnerText.Trim();

                    if (xErrorMsg != null)
                    {
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].CellType = cellTypeText;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].Text = sMsg;
                        this.spdMain.ActiveSheet.Cells[iSpreadRow, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
                        // The row index advances only when a Message exists, so rows for
                        // message-less nodes are left blank at the end of the sheet.
                        iSpreadRow++;
                    }
                }

                this.spdMain.ResumeLayout();
            }

            return;
        }
        /// <summary>
        /// Puts spdMain in a blank state inside the detail panel, shown and enabled. Each XML
        /// extractor calls it before setting up its own columns.
        /// </summary>
        private void InitializeSpreadControl()
        {
            // Zeroing both counts drops any layout left over from an earlier extractor. The
            // five-column 997 layout and the single-column layouts share this one sheet.
            this.spdMain.ActiveSheet.RowCount = 0;
            this.spdMain.ActiveSheet.ColumnCount = 0;
            this.spdMain.ActiveSheet.ClearRange(0, 0, this.spdMain.ActiveSheet.RowCount, this.spdMain.ActiveSheet.ColumnCount, false);
            // Moves the spread out of the group box into the panel below the Detailed Status
            // label.
            this.prmPanelSpread.Controls.Add(this.spdMain);
            this.spdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // Enabling and showing the spread here is what lets the print guard accept spread
            // results.
            this.spdMain.Enabled = true;
            this.spdMain.Visible = true;
        }
        /// <summary>
        /// Clears, re-parents and shows the list box, optionally with one line. Every list-box
        /// status path goes through here, either directly or through the line-splitting extractors.
        /// </summary>
        private void InitializeDetailStatusListBox(String sTextItem)
        {
            this.lbDetailedStatus.Items.Clear();
            // The list box is re-parented into the same panel as the spread, and both dock to
            // fill. Which one the user sees depends on the Visible flags set here and in
            // InitializeSpreadControl.
            this.prmPanelSpread.Controls.Add(this.lbDetailedStatus);
            this.lbDetailedStatus.Dock = System.Windows.Forms.DockStyle.Fill;

            // An empty string clears the list and still shows the list box, with no placeholder
            // item. The split-based extractors rely on this to start from an empty list.
            if (!String.IsNullOrEmpty(sTextItem))
                this.lbDetailedStatus.Items.Add(sTextItem);

            this.lbDetailedStatus.Visible = true;
            // Enabled as well as visible, which both print guards require.
            this.lbDetailedStatus.Enabled = true;
        }
        /// <summary>
        /// Applies alignment, header label, visibility and width to one spread column; the
        /// extractors call it once per column after setting ColumnCount.
        /// </summary>
        private void ColumnLayout(Column col, string colLabel, CellHorizontalAlignment orientation, bool bVisible, float width)
        {
            col.HorizontalAlignment = orientation;
            // Auto-sort is off, so the rows keep the order they have in the XML and the printout
            // follows that same order.
            col.AllowAutoSort = false;
            col.Label = colLabel;
            col.Visible = bVisible;
            col.Width = width;
        }
        private void ClearSpread()
        {
            this.spdMain.ActiveSheet.ClearRange(0, 0, this.spdMain.ActiveSheet.RowCount, this.spdMain.ActiveSheet.ColumnCount, false);
        }
        /// <summary>
        /// Maps the stored request type code to display text by exact, case-sensitive string match.
        /// Null or empty gets its own message, and an unmatched code is echoed inside quotes.
        /// </summary>
        private String GetEnrollmentTypeReasonVerbage(String sRequestType)
        {
            // Each branch below assigns a non-empty text, so the method never returns an empty
            // string.
            String sType = String.Empty;

            if (String.IsNullOrEmpty(sRequestType))
            {
                // A null or empty code means no reason was stored with the request.
                sType = "Enrollment reason not saved when request submitted.";
            }
            else if (sRequestType == "02")
            {
                // Codes are compared as exact strings, so a padded value such as "28 " does not
                // match "28" and falls to the unknown branch.
                sType = "Add - Birth";
            }
            else if (sRequestType == "28")
            {
                sType = "Add - Initial Enrollment";
            }
            else if (sRequestType == "41")
            {
                sType = "Add - Re-enrollment";
            }
            else if (sRequestType == "29")
            {
                sType = "Change - Benefit Selection";
            }
            else if (sRequestType == "25")
            {
                sType = "Change - Change In Identifying Element";
            }
            else if (sRequestType == "43")
            {
                sType = "Change - Change of Location";
            }
            else if (sRequestType == "22")
            {
                sType = "Change - Plan Change";
            }
            else if (sRequestType == "03")
            {
                sType = "Closure - Death";
            }
            else if (sRequestType == "AH")
            {
                sType = "Closure - Patient Moved";
            }
            else if (sRequestType == "07")
            {
                sType = "Closure - Termination of Benefits";
            }
            else if (sRequestType == "14")
            {
                sType = "Closure - Voluntary Withdrawl";
            }
            else
            {
                // The raw code is kept in the text, so an unmapped value can still be seen on
                // screen.
                sType = "Unknown Enrollment Reason '" + sRequestType + "'";
            }

            return sType;

        }

        #endregion

        #region Control Initialization

        /// <summary>
        /// Designer container handed to the components that take one; Dispose releases it along
        /// with them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container; a finalizer call, with disposing
            // false, skips it.
            if (disposing
                && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer creates spdMain and lbDetailedStatus disabled and hidden inside the group
        /// box. At run time they are moved into prmPanelSpread when first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbEnrollmentStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmPanelSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.btnGenerateDocument = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.lblSubmissionIDText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSubmissionID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblReasonText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblReasonLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.btnPrintResults = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnResubmit = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.lbDetailedStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.lblDetailedStatusLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblCurrentStatusText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblCurrentStatusLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSubmittedOnText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSubmittedOnLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAccountText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAccountLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblPatientNameText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblPatientNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.gbEnrollmentStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbEnrollmentStatus
            // 
            this.gbEnrollmentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEnrollmentStatus.Controls.Add(this.spdMain);
            this.gbEnrollmentStatus.Controls.Add(this.prmPanelSpread);
            this.gbEnrollmentStatus.Controls.Add(this.btnGenerateDocument);
            this.gbEnrollmentStatus.Controls.Add(this.lblSubmissionIDText);
            this.gbEnrollmentStatus.Controls.Add(this.lblSubmissionID);
            this.gbEnrollmentStatus.Controls.Add(this.lblReasonText);
            this.gbEnrollmentStatus.Controls.Add(this.lblReasonLabel);
            this.gbEnrollmentStatus.Controls.Add(this.btnPrintResults);
            this.gbEnrollmentStatus.Controls.Add(this.btnResubmit);
            this.gbEnrollmentStatus.Controls.Add(this.lbDetailedStatus);
            this.gbEnrollmentStatus.Controls.Add(this.lblDetailedStatusLabel);
            this.gbEnrollmentStatus.Controls.Add(this.lblCurrentStatusText);
            this.gbEnrollmentStatus.Controls.Add(this.lblCurrentStatusLabel);
            this.gbEnrollmentStatus.Controls.Add(this.lblSubmittedOnText);
            this.gbEnrollmentStatus.Controls.Add(this.lblSubmittedOnLabel);
            this.gbEnrollmentStatus.Controls.Add(this.lblAccountText);
            this.gbEnrollmentStatus.Controls.Add(this.lblAccountLabel);
            this.gbEnrollmentStatus.Controls.Add(this.lblPatientNameText);
            this.gbEnrollmentStatus.Controls.Add(this.lblPatientNameLabel);
            this.gbEnrollmentStatus.Location = new System.Drawing.Point(3, 3);
            this.gbEnrollmentStatus.Name = "gbEnrollmentStatus";
            this.gbEnrollmentStatus.Size = new System.Drawing.Size(571, 433);
            this.gbEnrollmentStatus.TabIndex = 9;
            this.gbEnrollmentStatus.TabStop = false;
            this.gbEnrollmentStatus.Text = "    Enrollment Status    ";
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.EditModePermanent = true;
            this.spdMain.Enabled = false;
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdMain.Location = new System.Drawing.Point(214, 20);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.CellRange;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(250, 100);
            this.spdMain.SortList = true;
            this.spdMain.TabIndex = 23;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdMain.Visible = false;
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            // 
            // prmPanelSpread
            // 
            this.prmPanelSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelSpread.Location = new System.Drawing.Point(15, 185);
            this.prmPanelSpread.Name = "prmPanelSpread";
            this.prmPanelSpread.Size = new System.Drawing.Size(539, 198);
            this.prmPanelSpread.TabIndex = 22;
            // 
            // btnGenerateDocument
            // 
            this.btnGenerateDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGenerateDocument.Location = new System.Drawing.Point(15, 395);
            this.btnGenerateDocument.Name = "btnGenerateDocument";
            this.btnGenerateDocument.Size = new System.Drawing.Size(130, 25);
            this.btnGenerateDocument.TabIndex = 20;
            this.btnGenerateDocument.Text = "Generate Document";
            this.btnGenerateDocument.UseVisualStyleBackColor = true;
            this.btnGenerateDocument.Click += new System.EventHandler(this.btnGenerateDocument_Click);
            // 
            // lblSubmissionIDText
            // 
            this.lblSubmissionIDText.AutoSize = true;
            this.lblSubmissionIDText.Location = new System.Drawing.Point(118, 103);
            this.lblSubmissionIDText.Name = "lblSubmissionIDText";
            this.lblSubmissionIDText.Size = new System.Drawing.Size(19, 13);
            this.lblSubmissionIDText.TabIndex = 19;
            this.lblSubmissionIDText.Text = "25";
            this.lblSubmissionIDText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubmissionID
            // 
            this.lblSubmissionID.AutoSize = true;
            this.lblSubmissionID.Location = new System.Drawing.Point(12, 103);
            this.lblSubmissionID.Name = "lblSubmissionID";
            this.lblSubmissionID.Size = new System.Drawing.Size(74, 13);
            this.lblSubmissionID.TabIndex = 18;
            this.lblSubmissionID.Text = "Submission ID";
            this.lblSubmissionID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReasonText
            // 
            this.lblReasonText.Location = new System.Drawing.Point(118, 83);
            this.lblReasonText.Name = "lblReasonText";
            this.lblReasonText.Size = new System.Drawing.Size(200, 13);
            this.lblReasonText.TabIndex = 17;
            this.lblReasonText.Text = "Add / Initial Enrollment";
            this.lblReasonText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReasonLabel
            // 
            this.lblReasonLabel.AutoSize = true;
            this.lblReasonLabel.Location = new System.Drawing.Point(12, 83);
            this.lblReasonLabel.Name = "lblReasonLabel";
            this.lblReasonLabel.Size = new System.Drawing.Size(73, 13);
            this.lblReasonLabel.TabIndex = 16;
            this.lblReasonLabel.Text = "Type/Reason";
            this.lblReasonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrintResults
            // 
            this.btnPrintResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintResults.Location = new System.Drawing.Point(153, 395);
            this.btnPrintResults.Name = "btnPrintResults";
            this.btnPrintResults.Size = new System.Drawing.Size(130, 25);
            this.btnPrintResults.TabIndex = 12;
            this.btnPrintResults.Text = "Print Validation Errors";
            this.btnPrintResults.UseVisualStyleBackColor = true;
            this.btnPrintResults.Click += new System.EventHandler(this.btnPrintResults_Click);
            // 
            // btnResubmit
            // 
            this.btnResubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnResubmit.Location = new System.Drawing.Point(290, 395);
            this.btnResubmit.Name = "btnResubmit";
            this.btnResubmit.Size = new System.Drawing.Size(130, 25);
            this.btnResubmit.TabIndex = 10;
            this.btnResubmit.Text = "Resubmit Enrollment";
            this.btnResubmit.UseVisualStyleBackColor = true;
            this.btnResubmit.Click += new System.EventHandler(this.btnResubmit_Click);
            // 
            // lbDetailedStatus
            // 
            this.lbDetailedStatus.Enabled = false;
            this.lbDetailedStatus.FormattingEnabled = true;
            this.lbDetailedStatus.Location = new System.Drawing.Point(382, 20);
            this.lbDetailedStatus.Name = "lbDetailedStatus";
            this.lbDetailedStatus.Size = new System.Drawing.Size(139, 108);
            this.lbDetailedStatus.TabIndex = 9;
            this.lbDetailedStatus.ToolTipText = "";
            this.lbDetailedStatus.Visible = false;
            // 
            // lblDetailedStatusLabel
            // 
            this.lblDetailedStatusLabel.AutoSize = true;
            this.lblDetailedStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetailedStatusLabel.Location = new System.Drawing.Point(12, 169);
            this.lblDetailedStatusLabel.Name = "lblDetailedStatusLabel";
            this.lblDetailedStatusLabel.Size = new System.Drawing.Size(79, 13);
            this.lblDetailedStatusLabel.TabIndex = 8;
            this.lblDetailedStatusLabel.Text = "Detailed Status";
            this.lblDetailedStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentStatusText
            // 
            this.lblCurrentStatusText.Location = new System.Drawing.Point(118, 123);
            this.lblCurrentStatusText.Name = "lblCurrentStatusText";
            this.lblCurrentStatusText.Size = new System.Drawing.Size(469, 30);
            this.lblCurrentStatusText.TabIndex = 7;
            this.lblCurrentStatusText.Text = "Conversion errors building X12 Enrollment 834 message.  This is a really long message to see if the label will wrap or not.  It does.  Cool.\r\n";
            this.lblCurrentStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentStatusLabel
            // 
            this.lblCurrentStatusLabel.AutoSize = true;
            this.lblCurrentStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentStatusLabel.Location = new System.Drawing.Point(12, 123);
            this.lblCurrentStatusLabel.Name = "lblCurrentStatusLabel";
            this.lblCurrentStatusLabel.Size = new System.Drawing.Size(37, 13);
            this.lblCurrentStatusLabel.TabIndex = 6;
            this.lblCurrentStatusLabel.Text = "Status";
            this.lblCurrentStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubmittedOnText
            // 
            this.lblSubmittedOnText.Location = new System.Drawing.Point(118, 63);
            this.lblSubmittedOnText.Name = "lblSubmittedOnText";
            this.lblSubmittedOnText.Size = new System.Drawing.Size(200, 13);
            this.lblSubmittedOnText.TabIndex = 5;
            this.lblSubmittedOnText.Text = "March 17, 2012  10:28 AM";
            this.lblSubmittedOnText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubmittedOnLabel
            // 
            this.lblSubmittedOnLabel.AutoSize = true;
            this.lblSubmittedOnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubmittedOnLabel.Location = new System.Drawing.Point(12, 63);
            this.lblSubmittedOnLabel.Name = "lblSubmittedOnLabel";
            this.lblSubmittedOnLabel.Size = new System.Drawing.Size(71, 13);
            this.lblSubmittedOnLabel.TabIndex = 4;
            this.lblSubmittedOnLabel.Text = "Submitted On";
            this.lblSubmittedOnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccountText
            // 
            this.lblAccountText.Location = new System.Drawing.Point(118, 43);
            this.lblAccountText.Name = "lblAccountText";
            this.lblAccountText.Size = new System.Drawing.Size(200, 13);
            this.lblAccountText.TabIndex = 3;
            this.lblAccountText.Text = "Main";
            this.lblAccountText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccountLabel
            // 
            this.lblAccountLabel.AutoSize = true;
            this.lblAccountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountLabel.Location = new System.Drawing.Point(12, 43);
            this.lblAccountLabel.Name = "lblAccountLabel";
            this.lblAccountLabel.Size = new System.Drawing.Size(47, 13);
            this.lblAccountLabel.TabIndex = 2;
            this.lblAccountLabel.Text = "Account";
            this.lblAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPatientNameText
            // 
            this.lblPatientNameText.Location = new System.Drawing.Point(118, 23);
            this.lblPatientNameText.Name = "lblPatientNameText";
            this.lblPatientNameText.Size = new System.Drawing.Size(200, 13);
            this.lblPatientNameText.TabIndex = 1;
            this.lblPatientNameText.Text = "Jane Sample";
            this.lblPatientNameText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPatientNameLabel
            // 
            this.lblPatientNameLabel.AutoSize = true;
            this.lblPatientNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientNameLabel.Location = new System.Drawing.Point(12, 23);
            this.lblPatientNameLabel.Name = "lblPatientNameLabel";
            this.lblPatientNameLabel.Size = new System.Drawing.Size(40, 13);
            this.lblPatientNameLabel.TabIndex = 0;
            this.lblPatientNameLabel.Text = "Patient";
            this.lblPatientNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEnrollmentStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEnrollmentStatus);
            this.Name = "ControlEnrollmentStatus";
            this.Size = new System.Drawing.Size(589, 450);
            this.gbEnrollmentStatus.ResumeLayout(false);
            this.gbEnrollmentStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Group box whose caption RefreshStatus sets to enrollment or demographics status.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox gbEnrollmentStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSubmittedOnText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSubmittedOnLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblAccountText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblAccountLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPatientNameText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPatientNameLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblCurrentStatusText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblCurrentStatusLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblDetailedStatusLabel;
        /// <summary>
        /// Plain-text detail view; once shown it shares prmPanelSpread with spdMain, both docked to
        /// fill.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox lbDetailedStatus;
        /// <summary>
        /// Enabled or disabled per status by the refresh methods; clicking it sends a new request.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnResubmit;
        /// <summary>
        /// Shown and enabled only for the failure and rejection statuses chosen by the refresh.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnPrintResults;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblReasonText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblReasonLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSubmissionID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSubmissionIDText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnGenerateDocument;
        /// <summary>
        /// Holds whichever detail control the refresh shows, once that control has been moved into
        /// it.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelSpread;
        /// <summary>
        /// Tabular detail view for XML errors; the same sheet is reused with one or five columns.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spdMain;
        /// <summary>
        /// The only sheet added to spdMain in InitializeComponent.
        /// </summary>
        private FarPoint.Win.Spread.SheetView spdMain_Sheet1;

        #endregion
    }
}
