/*
 * Handles the order-level part of a result detail. It binds a review message to the order, works
 * out the order's result status from the approval and review boxes and the furthest date entered,
 * and copies the header fields back into an ObservationOrder on save. It also locks controls for
 * read-only and electronic results. Status changes flow from the event handlers through
 * SetResultStatusID into SetFindDateRequiredPropertyBasedOnResultStatusID, so each status worked
 * out there also resets which date box is required. The methods share the control's fields:
 * mobjApproveReviewMessage is set by SetupApprovalMessage and read by the header and link code,
 * and _sbVisitProcedureComment is filled by GetVisitProcedureNameComment and stripped again in
 * mSaveObservationOrder.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// Result status, approval/review message, date and data-entry state of the result detail.
    /// </summary>
    public partial class ControlResultTrackingDetail
    {
        /// <summary>
        /// Returns the field SetupApprovalMessage assigns, so it is null until that method has run.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message ApproveReviewMessage
        {
            get { return mobjApproveReviewMessage; }
        }

        #region Review message

        /// <summary>
        /// Binds the order's incomplete review message (a new one when there is none) to the
        /// message control; an existing message starts the review box checked.
        /// </summary>
        private void SetupApprovalMessage(bool bShowMessageLink)
        {
            // Reuses an incomplete message already tied to the order, or builds a new one, so
            // reopening the detail does not start a second review message.
            MessageHL7 hl7 = MessageHL7.FindIncompleteOrCreate(mobjObservationOrderUid, mobjContext);
            mobjApproveReviewMessage = hl7.Message;
            // IsCreated marks a message that is not yet stored. Only such a message gets its type,
            // creator, creation stamps and patient filled in, so a stored message keeps its
            // original author and dates.
            if (mobjApproveReviewMessage.IsCreated)
            {
                mobjApproveReviewMessage.MessageTypeUid = MessageHL7.MessageType;
                mobjApproveReviewMessage.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                mobjApproveReviewMessage.CreatedDate = DateTime.Today;
                mobjApproveReviewMessage.CreatedDateTime = DateTime.Now;
                // Prefers the patient already held by the control and falls back to a lookup by
                // mobjPatientUid. When neither yields a patient, PersonUid is left as it is.
                Patient patient = mobjPatient ?? new PatientFactory(mobjContext).FindObject(mobjPatientUid);
                if (patient != null) mobjApproveReviewMessage.PersonUid = patient.PersonUid;
            }
            else if (!prmCheckCreateReviewMessage.Checked)
            {
                // A stored message means a review is already under way, so the box is forced on.
                // This method never clears it.
                prmCheckCreateReviewMessage.Checked = true;
            }
            // Runs before the message control is bound, so the order relation, visit and header
            // are already current when the control loads the message.
            UpdateApprovalMessage();

            controlMessageApprove1.InitDOControl(new PrmDataObject(mobjApproveReviewMessage));
            controlMessageApprove1.LoadData();
            // The message editor is enabled only while the create-review box is checked, the same
            // rule prmCheckCreateReviewMessage_CheckedChanged applies later.
            controlMessageApprove1.Enabled = prmCheckCreateReviewMessage.Checked;
            // The view link makes sense only for a stored message, since a new one has nothing to
            // open yet.
            _linkLabelViewMessage.Visible = bShowMessageLink && !mobjApproveReviewMessage.IsCreated;
        }

        /// <summary>
        /// Points the review message at the current order and visit.
        /// </summary>
        private void UpdateApprovalMessage()
        {
            // Safe to call before SetupApprovalMessage; it does nothing until the message exists.
            if (mobjApproveReviewMessage == null) return;
            MessageHL7 hl7 = mobjApproveReviewMessage.MessageHL7Message;
            // With no order yet (empty uid), the HL7 message is not tied to an order.
            if (hl7 != null && mobjObservationOrderUid != Guid.Empty)
            {
                hl7.ObservationOrderUid = mobjObservationOrderUid;
                hl7.AddObservationOrderRelation(mobjObservationOrderUid);
            }
            // Without a visit the message's VisitUid is reset to empty rather than left pointing
            // at an earlier visit.
            mobjApproveReviewMessage.VisitUid = mobjVisit != null ? mobjVisit.VisitUid : Guid.Empty;
            SetApproveReviewMessageHeader();
        }

        /// <summary>
        /// The header names the result template and the laboratory.
        /// </summary>
        private void SetApproveReviewMessageHeader()
        {
            if (mobjApproveReviewMessage == null) return;
            string header = "Review Result: " + findTemplate.Text;
            // With template "CBC" and lab "Main Lab" the header becomes "Review Result: CBC (Main
            // Lab)". With an empty lab box it is just "Review Result: CBC".
            if (findLab.Text.Length > 0) header += " (" + findLab.Text + ")";
            mobjApproveReviewMessage.Header = header;
        }

        /// <summary>
        /// Tells the users and groups the ordering provider names for cancelled service orders
        /// that this order was cancelled.
        /// </summary>
        private void SendCancelledServiceOrderMessage(ObservationOrder objObservationOrder)
        {
            Provider provider = objObservationOrder.OrderProvider;
            // Without an ordering provider, or without configured recipients, no message or task
            // is created at all.
            if (provider == null) return;
            var recipients = provider.ProviderDefaultServiceOrderMessagesProvider.Cast<ProviderDefaultServiceOrderMessages>().ToList();
            if (recipients.Count == 0) return;

            // The header combines the template with the ordered date when one is entered, and the
            // task note below repeats the header.
            cyviRix.Prm.BusinessObject.Message message = new MessageFactory(mobjContext).CreateObject();
            message.MessageTypeUid = SystemGuid.TaskMessageType;
            message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            message.CreatedDate = DateTime.Today;
            message.CreatedDateTime = DateTime.Now;
            message.PersonUid = objObservationOrder.Patient != null ? objObservationOrder.Patient.PersonUid : Guid.Empty;
            message.VisitUid = objObservationOrder.VisitUid;
            message.Header = "Service order cancelled: " + findTemplate.Text
                             + (findOrderedDate.Text.Length > 0 ? " ordered on " + findOrderedDate.Text : "");
            new MessageTaskFactory(mobjContext).CreateObject(message.MessageUid).Note = message.Header;
            foreach (ProviderDefaultServiceOrderMessages recipient in recipients)
            {
                // When an entry has both a group and a user, the group wins. The second argument
                // is false for a group and true for a user. Entries with neither are skipped.
                if (recipient.UserGroupUid != Guid.Empty) message.AddAssignedToUserOrGroup(recipient.UserGroupUid, false);
                else if (recipient.UserUid != Guid.Empty) message.AddAssignedToUserOrGroup(recipient.UserUid, true);
            }
        }

        #endregion

        #region Result status

        /// <summary>
        /// Shows the order's stored status; a new order gets the status its dates imply.
        /// </summary>
        private void InitResultStatusID(ObservationOrder objObservationOrder)
        {
            // With no order there is no stored status, so the status is worked out from the boxes
            // and dates instead.
            if (objObservationOrder == null)
            {
                SetResultStatusID();
                return;
            }
            initObservationOrderResultStatusUid = objObservationOrder.ObservationOrderResultStatusUid;
            // An order with no status uid but a numeric ResultStatusID is mapped to the matching
            // built-in status uid.
            if (initObservationOrderResultStatusUid == Guid.Empty && !objObservationOrder.IsDBNullValue("ResultStatusID"))
                initObservationOrderResultStatusUid = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(objObservationOrder.ResultStatusID);
            if (!objObservationOrder.IsDBNullValue("ResultStatusID")) initialResultStatusID = objObservationOrder.ResultStatusID;
            // These snapshots read the boxes as they are at call time, so they reflect loaded
            // values only if the boxes were set before this call.
            initialReviewed = lblReviewed.Checked;
            initialApproved = lblApprovedBy.Checked;

            // A stored status is shown as is and not re-derived, so dates entered later do not
            // override it here.
            if (initObservationOrderResultStatusUid != Guid.Empty)
                findResultStatusID.LoadData(initObservationOrderResultStatusUid);
            else
                SetResultStatusID();
        }

        /// <summary>
        /// Status from the approval and review boxes and the furthest date entered.
        /// </summary>
        private void SetResultStatusID()
        {
            ObservationOrder.ResultStatusEnum status;
            // The first match wins: approved, then reviewed, then the latest step whose date box
            // has text. For example, with collected and resulted dates filled and neither box
            // checked, the status is RESULTED.
            if (lblApprovedBy.Checked) status = ObservationOrder.ResultStatusEnum.APPROVED;
            else if (lblReviewed.Checked) status = ObservationOrder.ResultStatusEnum.REVIEWED;
            else if (findResultedDate.Text.Length > 0) status = ObservationOrder.ResultStatusEnum.RESULTED;
            else if (findPerformedDate.Text.Length > 0) status = ObservationOrder.ResultStatusEnum.PERFORMED;
            else if (findReceivedDate.Text.Length > 0) status = ObservationOrder.ResultStatusEnum.RECEIVED;
            else if (findCollectedDate.Text.Length > 0) status = ObservationOrder.ResultStatusEnum.COLLECTED;
            else status = ObservationOrder.ResultStatusEnum.ORDERED;

            // Always picks a built-in status, never a user-defined one, and then refreshes which
            // date is required.
            findResultStatusID.LoadData(ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(status));
            SetFindDateRequiredPropertyBasedOnResultStatusID();
        }

        /// <summary>
        /// The date of the step the status names is required.
        /// </summary>
        private void SetFindDateRequiredPropertyBasedOnResultStatusID()
        {
            // An empty selection is treated as 0, which is then compared against each status
            // below.
            short status = findResultStatusID.SelectedGuid == Guid.Empty
                ? (short)0
                : ObservationOrder.GetResultStatusID(findResultStatusID.SelectedGuid, mobjContext);
            // Reviewed and approved results still need the resulted date, because both come after
            // resulting. Any other status requires none of these four boxes.
            findResultedDate.Required = status == (short)ObservationOrder.ResultStatusEnum.RESULTED
                                        || status == (short)ObservationOrder.ResultStatusEnum.REVIEWED
                                        || status == (short)ObservationOrder.ResultStatusEnum.APPROVED;
            findPerformedDate.Required = status == (short)ObservationOrder.ResultStatusEnum.PERFORMED;
            findReceivedDate.Required = status == (short)ObservationOrder.ResultStatusEnum.RECEIVED;
            findCollectedDate.Required = status == (short)ObservationOrder.ResultStatusEnum.COLLECTED;
        }

        /// <summary>
        /// Marks every value row approved by the approving provider today.
        /// </summary>
        private void mApproveAllValues()
        {
            // Each row is set to approved, the approving provider and today's date. Each row is
            // also flagged edited, the same flag spdMain_Change and the Delete key set.
            for (int row = 0; row < spdMain.ActiveSheet.RowCount; row++)
            {
                spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.RESULTSTATUSID].Text = ((short)ObservationOrder.ResultStatusEnum.APPROVED).ToString();
                spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.APPROVEPROVIDERUID].Text = mobjApproveProviderUid.ToString();
                spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.APPROVEDATE].Text = DateTime.Today.ToShortDateString();
                spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.ISEDITED].Text = "1";
            }
            // Recomputes the header status from the boxes. The approve box is not checked here, so
            // the header status follows the boxes and not the rows.
            SetResultStatusID();
        }

        #endregion

        #region Order fields

        /// <summary>
        /// Writes the header fields of the detail into the order.
        /// </summary>
        private void mSaveObservationOrder(ObservationOrder objObservationOrder)
        {
            objObservationOrder.PatientUid = mobjPatientUid;
            // Without a visit the order keeps its existing VisitUid.
            if (mobjVisit != null) objObservationOrder.VisitUid = mobjVisit.VisitUid;
            objObservationOrder.ObservationUid = findTemplate.SelectedGuid;
            objObservationOrder.LaboratoryUid = findLab.SelectedGuid;
            objObservationOrder.AttachmentTypeUid = findAttachmentType.SelectedGuid;
            objObservationOrder.OrderProviderUid = findOrderingProvider.SelectedGuid;
            objObservationOrder.PatientCaseUid = findCase.SelectedGuid;
            objObservationOrder.CaseTypePhaseUid = findPhase.SelectedGuid;
            objObservationOrder.MessageUrgencyUid = _findUrgency.SelectedGuid;

            // Each date goes through DateFromBox so an unchanged day keeps its loaded time.
            objObservationOrder.OrderDateTime = DateFromBox(findOrderedDate, initial_OrderDate);
            objObservationOrder.ExtractDateTime = DateFromBox(findCollectedDate, initial_ExtractDate);
            objObservationOrder.ReceiveDateTime = DateFromBox(findReceivedDate, initial_ReceiveDate);
            objObservationOrder.PerformDateTime = DateFromBox(findPerformedDate, initial_PerformDate);
            objObservationOrder.ResultDateTime = DateFromBox(findResultedDate, initial_ResultDate);

            // Unchecking approval clears the approving provider. The approve date is written only
            // when approval is checked and a date is entered; otherwise the stored date is left
            // alone.
            objObservationOrder.ApproveProviderUid = lblApprovedBy.Checked ? mobjApproveProviderUid : Guid.Empty;
            if (lblApprovedBy.Checked && findApproveDate.Text.Length > 0)
                objObservationOrder.ApproveDate = findApproveDate.DateTimeValue;

            string notes = txtComment.Text;
            string procedureComment = _sbVisitProcedureComment.ToString();
            // Removes the procedure text that GetVisitProcedureNameComment put in front. For
            // example, prefix "Panel: fasting" plus a newline, followed by "Looks fine", stores
            // "Looks fine" followed by strCommentAddendum. If the user edited the prefix, the
            // whole text is kept.
            if (procedureComment.Length > 0 && notes.StartsWith(procedureComment)) notes = notes.Substring(procedureComment.Length);
            objObservationOrder.Notes = notes + strCommentAddendum;

            // With no flag button checked, AbnormalFlag is left unchanged.
            if (rbResultCritical.Checked) objObservationOrder.AbnormalFlag = ObservationOrder.AbnormalFlagEnum.Critical;
            else if (rbResultAlert.Checked) objObservationOrder.AbnormalFlag = ObservationOrder.AbnormalFlagEnum.Alert;
            else if (rbResultAbnormal.Checked) objObservationOrder.AbnormalFlag = ObservationOrder.AbnormalFlagEnum.Abnormal;
            else if (rbResultNormal.Checked) objObservationOrder.AbnormalFlag = ObservationOrder.AbnormalFlagEnum.Normal;

            // A checked button wins over deletion. The cancelled code is set only when deleting
            // with no button checked; otherwise the stored code stays.
            if (rbResultStatusPreliminary.Checked) objObservationOrder.ResultStatusCode = cRESULT_STATUS_CODE_PRELIMINARY;
            else if (rbResultStatusFinal.Checked) objObservationOrder.ResultStatusCode = cRESULT_STATUS_CODE_FINAL;
            else if (rbResultStatusCorrected.Checked) objObservationOrder.ResultStatusCode = cRESULT_STATUS_CODE_CORRECTED;
            else if (_isDelete) objObservationOrder.ResultStatusCode = cRESULT_STATUS_CODE_CANCELED;

            // When deleting, or with no status chosen, both the status uid and the numeric
            // ResultStatusID keep their stored values.
            if (!_isDelete && findResultStatusID.SelectedGuid != Guid.Empty)
            {
                objObservationOrder.ObservationOrderResultStatusUid = findResultStatusID.SelectedGuid;
                objObservationOrder.ResultStatusID = ObservationOrder.GetResultStatusID(findResultStatusID.SelectedGuid, mobjContext);
            }
        }

        /// <summary>
        /// The box's date; the loaded date with its time when the day is unchanged; null when empty.
        /// </summary>
        private static PrmDateTime DateFromBox(FindDateBox box, DateTime? initial)
        {
            // An empty box clears the date.
            if (box.Text.Length == 0) return null;
            DateTime value = box.DateTimeValue;
            // The box holds only a day. If the order was loaded at 08:30 and the box still shows
            // that day, 08:30 is kept. If the box shows another day, the box's value is used.
            if (initial.HasValue && initial.Value.Date == value.Date) return initial.Value;
            return value;
        }

        /// <summary>
        /// The date alone when the time is midnight, else date and time.
        /// </summary>
        private string StripTimeZero(PrmDateTime value)
        {
            DateTime? dt = value;
            // A null value gives an empty string rather than text.
            if (!dt.HasValue) return string.Empty;
            // A value at exactly midnight shows as a short date only; any other time shows date
            // and time.
            return dt.Value.TimeOfDay == TimeSpan.Zero ? dt.Value.ToShortDateString() : dt.Value.ToString();
        }

        /// <summary>
        /// The ordered procedure's name and notes, shown above the result comment.
        /// </summary>
        private string GetVisitProcedureNameComment()
        {
            // The buffer is cleared on every call, so mSaveObservationOrder strips only the text
            // from the latest call.
            _sbVisitProcedureComment.Clear();
            ObservationOrder order = new ObservationOrderFactory(mobjContext).FindObject(mobjObservationOrderUid);
            VisitProcedure vp = order != null ? order.VisitProcedure : null;
            // The prefix is the procedure name, a colon, its notes and a newline. A procedure
            // without notes adds nothing.
            if (vp != null && !string.IsNullOrEmpty(vp.Notes))
                _sbVisitProcedureComment.Append(vp.Name).Append(": ").Append(vp.Notes).Append(Environment.NewLine);
            return _sbVisitProcedureComment.ToString();
        }

        private string GetComment()
        {
            ObservationOrder order = new ObservationOrderFactory(mobjContext).FindObject(mobjObservationOrderUid);
            // Gives an empty string both when the order is not found and when its notes are null.
            return order != null ? order.Notes ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// A new entry defaults to the only active laboratory, when there is just one.
        /// </summary>
        private void mSetDefaultLab()
        {
            var labs = new ListLaboratoryFactory(mobjContext).Find("Inactive = 0");
            // With no active laboratory, or with several, the selection is left as it is.
            if (labs.Count != 1) return;
            mobjLaboratoryUid = labs[0].LaboratoryUid;
            findLab.LoadData(mobjLaboratoryUid);
        }

        private void mSetDefaultResultedDate()
        {
            // An entered date is never overwritten. Text and DateTimeValue are both set so the box
            // displays and returns the same day.
            if (findResultedDate.Text.Length > 0) return;
            findResultedDate.Text = DateTime.Today.ToShortDateString();
            findResultedDate.DateTimeValue = DateTime.Today;
        }

        #endregion

        #region Data entry state

        /// <summary>
        /// Read-only: nothing but the comment text can be read.
        /// </summary>
        private void mDisableDataEntry()
        {
            // Applies the electronic lock first, then also closes the fields that stay open for
            // electronic results. Nothing in these methods re-enables them.
            mDisableElectronicDataEntry();
            findAttachmentType.Enabled = false;
            findOrderingProvider.Enabled = false;
            findOrderMapping.Enabled = false;
            findCase.Enabled = false;
            findPhase.Enabled = false;
            findResultStatusID.Enabled = false;
            findApproveProvider.Enabled = false;
            findApproveDate.Enabled = false;
            lblReviewed.Enabled = false;
            lblApprovedBy.Enabled = false;
            ckApproved.Enabled = false;
            prmCheckCreateReviewMessage.Enabled = false;
            controlMessageApprove1.Enabled = false;
            _findUrgency.Enabled = false;
            txtComment.ReadOnly = true;
            prmButtonComment.Enabled = false;
        }

        /// <summary>
        /// An electronic result keeps what the laboratory sent: template, laboratory, dates,
        /// values and flags; review and approval stay open.
        /// </summary>
        private void mDisableElectronicDataEntry()
        {
            findTemplate.Enabled = false;
            findLab.Enabled = false;
            findOrderedDate.Enabled = false;
            findCollectedDate.Enabled = false;
            findReceivedDate.Enabled = false;
            findPerformedDate.Enabled = false;
            findResultedDate.Enabled = false;
            // Only the value, abnormal flag and comments columns are locked; other grid columns
            // keep their state.
            spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.PT_VALUE].Locked = true;
            spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ABNORMALFLAGCODE].Locked = true;
            spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.COMMENTS].Locked = true;
            gbxResults.Enabled = false;
            gbxResultStatus.Enabled = false;
        }

        private void DisableLinkLabelControl(LinkLabel linkLabel)
        {
            linkLabel.Enabled = false;
            // Removing the underline keeps a disabled link from still looking clickable.
            linkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
        }

        #endregion

        #region Visit note

        /// <summary>
        /// The visit note used to lock the order's visit while the result is edited.
        /// </summary>
        private Task CreateVisitNote(Visit visit)
        {
            // The note gets its own default context cache as its read-only context. The work is
            // synchronous and the returned task is already complete.
            readOnlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
            visitNote = new VisitNote(new VisitNoteBase(visit.PatientUid, visit.Context), visit);
            visitNote.ReadOnlyContext = readOnlyContext;
            return Task.CompletedTask;
        }

        #endregion

        #region Event handlers

        private void lab_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            // The status is recomputed only when editable and neither box is checked, so an
            // approval or review is not overridden by a date change.
            if (!mblnReadOnly && !lblApprovedBy.Checked && !lblReviewed.Checked) SetResultStatusID();
        }

        private void findResultedDate_SelectionChanged(object sender, EventArgs e)
        {
            // Shares the dependent-field handler, so a resulted date also triggers the status
            // recompute.
            lab_SelectionChanged(sender, e);
        }

        private void lab_ModifiedChanged(object sender, EventArgs e)
        {
            hasModifications = true;
        }

        private void spdMain_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            hasModifications = true;
            // Flags the changed row as edited.
            spdMain.ActiveSheet.Cells[e.Row, (int)FNCDefinition.COLUMN.ISEDITED].Text = "1";
        }

        private void spdMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the value of the active row when the value cell is editable.
            if (e.KeyCode != Keys.Delete || mblnReadOnly || mblnElectronicResult) return;
            int row = spdMain.ActiveSheet.ActiveRowIndex;
            // Acts only on a row that exists and only when the active column is the value column.
            if (row < 0 || spdMain.ActiveSheet.ActiveColumnIndex != (int)FNCDefinition.COLUMN.PT_VALUE) return;
            spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.PT_VALUE].Text = string.Empty;
            spdMain.ActiveSheet.Cells[row, (int)FNCDefinition.COLUMN.ISEDITED].Text = "1";
            hasModifications = true;
        }

        /// <summary>
        /// The info column looks the analyte's LOINC code up at the user's info-button address.
        /// </summary>
        private void spdMain_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Ignores header clicks, negative rows and any column other than 12.
            if (e.ColumnHeader || e.Column != 12 || e.Row < 0) return;
            string url = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<string>("InfoButtonURL");
            // A missing setting tells the user the feature is unavailable, while a setting of "-"
            // turns clicks off with no message.
            if (string.IsNullOrEmpty(url))
            {
                MessageBox.Show(@"InfoButton is unavailable", @"No Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (url == "-") return;
            Guid itemUid = CreateGuid(spdMain.ActiveSheet.Cells[e.Row, (int)FNCDefinition.COLUMN.OBSERVATIONITEMUID].Text);
            ListObservationItem item = new ListObservationItemFactory(mobjContext).FindObject(itemUid);
            // An unknown item, or one without a LOINC entry, opens nothing.
            if (item == null || item.LOINC == null) return;
            using (Process p = new Process())
            {
                // If the start fails, ErrorDialog has the shell show an error dialog. Disposing
                // the Process object does not close the program it started.
                p.StartInfo.ErrorDialog = true;
                p.StartInfo.FileName = url + @"?mainSearchCriteria.v.cs=2.16.840.1.113883.6.1&mainSearchCriteria.v.dn="
                                       + @"&informationRecipient.languageCode.c=en&mainSearchCriteria.v.c=" + item.LOINC.Name;
                p.Start();
            }
        }

        private void prmButtonComment_Click(object sender, EventArgs e)
        {
            string value = txtComment.Text;
            // The text changes only when the editor reports success; on cancel the comment and the
            // modified flags stay as they were.
            if (PrmRtfNote.EditNote(this, "Comment", mobjContext, "ListGeneralNote", "ResultComment", false, ref value))
            {
                txtComment.Text = value;
                txtComment.Modified = true;
                hasModifications = true;
            }
        }

        private void _linkLabelViewMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a stored message can be opened.
            if (mobjApproveReviewMessage != null && !mobjApproveReviewMessage.IsCreated)
                MainMenu.ShowMessage(this.ParentForm, mobjApproveReviewMessage.MessageUid);
        }

        private void _linkLabelOrderStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ObservationOrder order = new ObservationOrderFactory(mobjContext).FindObject(mobjObservationOrderUid);
            if (order == null) return;
            // Shows the status stored on the order, not the one currently selected. Each date line
            // appears only when its label has text.
            string status = ObservationOrder.GetResultStatusName(order.ObservationOrderResultStatusUid, mobjContext);
            MessageBox.Show(this, "Status: " + status
                                  + (lblOrderedText.Text.Length > 0 ? "\r\nOrdered: " + lblOrderedText.Text : "")
                                  + (lblCollectedTxt.Text.Length > 0 ? "\r\nCollected: " + lblCollectedTxt.Text : "")
                                  + (lblReceivedText.Text.Length > 0 ? "\r\nReceived: " + lblReceivedText.Text : "")
                                  + (lblPerformedText.Text.Length > 0 ? "\r\nPerformed: " + lblPerformedText.Text : "")
                                  + (lblResultedText.Text.Length > 0 ? "\r\nResulted: " + lblResultedText.Text : ""),
                            "Order Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void lblReviewed_Click(object sender, EventArgs e)
        {
            hasModifications = true;
            // Reviewed and approved exclude each other, so checking one clears the other before
            // the status is recomputed.
            if (lblReviewed.Checked) lblApprovedBy.Checked = false;
            SetResultStatusID();
        }

        /// <summary>
        /// Approving without a chosen provider approves as the current user when that user is a
        /// provider.
        /// </summary>
        private void lblApprovedBy_Click(object sender, EventArgs e)
        {
            hasModifications = true;
            if (lblApprovedBy.Checked && findApproveProvider.SelectedGuid == Guid.Empty
                && UserPRM.IsProvider(mobjContext, PrmApplication.RuntimeContext.CurrentUserGuid))
            {
                // Choosing the current user here hands off to
                // findApproveProvider_SelectionChanged. The rest of this handler, clearing
                // Reviewed and recomputing status, is skipped on this path.
                findApproveProvider.SelectedGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
                findApproveProvider_SelectionChanged(sender, e);
                return;
            }
            if (lblApprovedBy.Checked) lblReviewed.Checked = false;
            SetResultStatusID();
        }

        private void prmCheckCreateReviewMessage_CheckedChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            // Enabling and the required mark follow the box together, so an unchecked box neither
            // edits nor demands a message.
            controlMessageApprove1.Enabled = prmCheckCreateReviewMessage.Checked;
            controlMessageApprove1.MarkAsRequired(prmCheckCreateReviewMessage.Checked);
        }

        private void findCase_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            // The old case type is removed before any new one is added, so the phase list never
            // keeps a filter from an earlier case.
            findPhase.ControlContext.Remove("CaseTypeUid");
            PatientCase patientCase = findCase.SelectedGuid == Guid.Empty ? null : new PatientCaseFactory(mobjContext).FindObject(findCase.SelectedGuid);
            findPhase.Enabled = patientCase != null;
            // Clearing the case empties and disables the phase. The order mapping filter below is
            // not reached and keeps its last case.
            if (patientCase == null)
            {
                findPhase.SelectedItems.Clear();
                findPhase.Text = "";
                return;
            }
            findPhase.ControlContext.Add("CaseTypeUid", patientCase.CaseTypeUid);
            // Remove-then-Add replaces the case filter for the order mapping list.
            findOrderMapping.ControlContext.Remove("PatientCaseUid");
            findOrderMapping.ControlContext.Add("PatientCaseUid", patientCase.PatientCaseUid);
        }

        private void findPhase_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
        }

        private void findResultStatusID_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            // A status picked by hand does not re-run SetResultStatusID; only the required date
            // boxes follow it.
            SetFindDateRequiredPropertyBasedOnResultStatusID();
        }

        #endregion
    }
}
