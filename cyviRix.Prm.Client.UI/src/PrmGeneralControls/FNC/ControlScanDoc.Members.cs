/*
 * Holds the parts of document linking that work on business objects through the shared
 * objectContext and attachment factories, plus a few dialog helpers. Deletions, strikeouts,
 * approval messages and result-tracking orders are only staged on the objects here; nothing
 * reaches the database until CallSaveChanges runs SaveChanges. The reviewer, urgency and comment
 * controls both feed new approval messages and are refilled from stored messages or group notes.
 * Strikeout and child edits enable btnUpdate and set Modified, and UpdateDataObject in
 * LinkDocuments skips its work while btnUpdate is disabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using FarPoint.Win.Spread.Model;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Approval message, result-tracking order, deletion and save steps of document linking.
    /// </summary>
    public partial class ControlScanDoc
    {
        /// <summary>
        /// Attachment types whose documents are results are tracked in result tracking.
        /// </summary>
        private bool ShowInResultTracking(Guid attachmentTypeUid)
        {
            // An empty uid returns false without a lookup, and a type that is not found also gives
            // false.
            if (attachmentTypeUid == Guid.Empty) return false;
            ListAttachmentType type = new ListAttachmentTypeFactory(objectContext).FindObject(attachmentTypeUid);
            return type != null && type.DisplayTypeID == ListAttachmentTypeBase.DisplayTypeIDs.eRESULTS;
        }

        /// <summary>
        /// Empties the approval message fields.
        /// </summary>
        private void ClearAttachmentData()
        {
            findReviewer.SelectedItems.Clear();
            findReviewer.Text = "";
            findUrgent.SelectedItems.Clear();
            findUrgent.Text = "";
            controlComment.Rtf = "";
        }

        private void SetApproveAttachmentMessageControls(cyviRix.Prm.BusinessObject.Message message)
        {
            // Only the first assigned user is loaded into the reviewer picker. Its user uid is
            // used unless that is empty, in which case its group uid is loaded instead.
            MessageUser assigned = message.MessageUserMessage.Cast<MessageUser>().FirstOrDefault();
            if (assigned != null)
                findReviewer.LoadData(assigned.UserUid != Guid.Empty ? assigned.UserUid : assigned.UserGroupUid);
            if (message.MessageUrgencyUid != Guid.Empty) findUrgent.LoadData(message.MessageUrgencyUid);
            MessageAA aa = message.MessageAAMessage;
            // Both a missing MessageAA and null notes clear the comment to an empty string.
            controlComment.Rtf = aa != null ? aa.Notes ?? "" : "";
        }

        private void SetAttachmentGroupNote(AttachmentGroup attachmentGroup)
        {
            controlComment.Rtf = attachmentGroup != null ? attachmentGroup.Notes ?? "" : "";
        }

        /// <summary>
        /// An approve-attachment message for the link, assigned to the chosen reviewer.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message CreateApproveAttachmentMessage(RelAttachmentGroup rag)
        {
            // CreatedDate keeps only the day, while CreatedDateTime keeps the time too.
            // LinkDocuments refuses to continue without a reviewer when an approval message is
            // requested, so the assignment below normally runs.
            cyviRix.Prm.BusinessObject.Message message = new MessageFactory(objectContext).CreateObject();
            message.MessageTypeUid = SystemGuid.AAMessageType;
            message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            message.CreatedDate = DateTime.Today;
            message.CreatedDateTime = DateTime.Now;
            message.PersonUid = rag.PersonUid;
            message.VisitUid = rag.VisitUid;
            message.MessageUrgencyUid = findUrgent.SelectedGuid;
            message.Header = "Approve attachment: " + textDocumentName.Text;
            if (findReviewer.SelectedGuid != Guid.Empty) message.AddAssignedToUserOrGroup(findReviewer.SelectedGuid);

            // The MessageAA is created with the message's uid, which ties it to that message. It
            // carries the group link and the comment text, and only the message is returned.
            MessageAA aa = new MessageAAFactory(objectContext).CreateObject(message.MessageUid);
            aa.RelAttachmentGroupUid = rag.RelAttachmentGroupUid;
            aa.Notes = controlComment.Rtf;
            return message;
        }

        /// <summary>
        /// Fills the result-tracking order of a linked result document.
        /// </summary>
        private void mSaveObservationOrder(ObservationOrder order, Guid patientUid, Guid visitUid)
        {
            order.PatientUid = patientUid;
            if (visitUid != Guid.Empty) order.VisitUid = visitUid;
            order.AttachmentTypeUid = mTypeGuid;
            // With the result date field blank, any result time already on the order is kept.
            if (findResultDate.Text.Length > 0) order.ResultDateTime = findResultDate.DateTimeValue;
            // Only an order with no order time gets the current time, so an existing order keeps
            // its original time.
            if (order.IsDBNullValue("OrderDateTime")) order.OrderDateTime = DateTime.Now;
            // The status only moves forward. A null status, or one below RESULTED, becomes
            // RESULTED, and a status at or past RESULTED is left alone.
            if (order.IsDBNullValue("ResultStatusID") || order.ResultStatusID < (short)ObservationOrder.ResultStatusEnum.RESULTED)
                order.ResultStatusID = (short)ObservationOrder.ResultStatusEnum.RESULTED;
        }

        private void EmptyObservationOrderAttachmentTypeUid(Guid observationOrderUid)
        {
            ObservationOrder order = new ObservationOrderFactory(objectContext).FindObject(observationOrderUid);
            // An order that is not found is skipped without error.
            if (order != null) order.AttachmentTypeUid = Guid.Empty;
        }

        /// <summary>
        /// Deletes the listed attachments ("|"-separated uids) and the group they belong to.
        /// </summary>
        private void DeleteAttachmentGroup(Guid groupUid, string attachmentGuidList)
        {
            // A null list counts as empty, and empty segments are dropped, so "a||b" gives two
            // uids. Each segment is parsed with new Guid, which throws on text that is not a GUID.
            foreach (string uid in (attachmentGuidList ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Attachment attachment = objAttachmentFactory.FindObject(new Guid(uid));
                // Objects that are already deleted are skipped, so Delete is never called twice on
                // the same object.
                if (attachment != null && !attachment.IsDeleted) attachment.Delete();
            }
            AttachmentGroup group = objAttachmentGroupFactory.FindObject(groupUid);
            if (group != null && !group.IsDeleted) group.Delete();
        }

        /// <summary>
        /// Saves the linking; on a database error the user may retry or give the changes up.
        /// </summary>
        private bool CallSaveChanges()
        {
            // The loop retries SaveChanges for as long as the user answers Yes. Any other answer
            // rejects every pending change in the context and returns false, and LinkDocuments
            // then skips deleting files and writing attachments back.
            while (true)
            {
                try
                {
                    objectContext.SaveChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    if (MessageBox.Show(this, cDocRetryMsg + "\n\n" + ex.Message, cDocLinkingCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                    {
                        objectContext.RejectChanges();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// True when none of the active row's attachments is approved, so the row may be changed
        /// or deleted.
        /// </summary>
        private bool CheckForApprovedAttachment()
        {
            // A row outside the sheet, or one with no group id, counts as having no approval and
            // returns true.
            if (mActiveRow < 0 || mActiveRow >= spread.ActiveSheet.RowCount) return true;
            string groupText = spread.ActiveSheet.Cells[mActiveRow, cColumnGroupID].Text;
            if (string.IsNullOrEmpty(groupText)) return true;
            // A single attachment whose approval names an approver is enough to return false. An
            // approval record with an empty approver does not block.
            foreach (Attachment attachment in objAttachmentFactory.Find("AttachmentGroupUid = {0}", new Guid(groupText)))
            {
                AttachmentApproval approval = attachment.AttachmentApprovalAttachment;
                if (approval != null && approval.ApprovedByUserPRMUid != Guid.Empty) return false;
            }
            return true;
        }

        private void SetStatusText(string text)
        {
            // If the parent form is not a PrmForm, the text is dropped.
            PrmForm form = this.ParentForm as PrmForm;
            if (form != null) form.SetTemporaryStatusText(text);
        }

        /// <summary>
        /// Linking to a deposit: only the deposit link applies.
        /// </summary>
        private void ConfigureDepositControls()
        {
            // Deposit mode checks the deposit radio and disables every other link choice and the
            // patient finder. The deposit is preloaded only when SelectDepositID is set.
            radioLinkToDeposit.Visible = true;
            radioLinkToDeposit.Checked = true;
            findDeposit.Visible = true;
            findDeposit.Enabled = true;
            prmLabelDeposit.Visible = true;
            radioLinkToPatient.Enabled = false;
            radioLinkToPatientPhoto.Enabled = false;
            radioLinkToVisit.Enabled = false;
            radioLinkToSPSO.Enabled = false;
            findPatient.Enabled = false;
            findPatient.Required = false;
            if (SelectDepositID != Guid.Empty)
            {
                mDepositGuid = SelectDepositID;
                findDeposit.LoadData(SelectDepositID);
            }
        }

        /// <summary>
        /// Sorts the linked documents; the "&lt;New&gt;" entry row stays last.
        /// </summary>
        private void spread_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            SheetView sheet = spread.ActiveSheet;
            // The "<New>" row is cut off by shrinking RowCount so that sorting cannot move it.
            // Because that clears its cells, SetupNewRow rebuilds it afterwards. For example, with
            // five rows and "<New>" at index 4, rows 0 to 3 are sorted, and then row 4 is restored
            // and set up again.
            int last = sheet.RowCount - 1;
            bool hasNewRow = last >= 0 && sheet.Cells[last, cColumnPatient].Text == "<New>";
            if (hasNewRow) sheet.RowCount = last;
            sheet.SortRows(e.Column, e.Ascending, true);
            sheet.Columns[e.Column].SortIndicator = e.Ascending ? SortIndicator.Ascending : SortIndicator.Descending;
            if (hasNewRow)
            {
                sheet.RowCount = last + 1;
                SetupNewRow(last);
            }
            // Cancelling stops the spread's own sort, which would otherwise run again over the
            // rows and could move the "<New>" row.
            e.Cancel = true;
        }

        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            // Enabling Update matters because UpdateDataObject returns early while it is disabled.
            // Without this, edits made in child controls would not be validated or linked.
            btnUpdate.Enabled = true;
            Modified = true;
        }

        /// <summary>
        /// Strikes the active row's documents out with a reason; the change is saved with Update.
        /// </summary>
        private void strikeOutButton_Click(object sender, EventArgs e)
        {
            // The method does nothing, and shows no dialog, when there is no active row, when the
            // row is "<New>", or when no group is found for it.
            if (mActiveRow < 0 || spread.ActiveSheet.Cells[mActiveRow, cColumnPatient].Text == "<New>") return;
            string groupText = spread.ActiveSheet.Cells[mActiveRow, cColumnGroupID].Text;
            if (string.IsNullOrEmpty(groupText)) return;
            AttachmentGroup group = objAttachmentGroupFactory.FindObject(new Guid(groupText));
            if (group == null) return;

            ControlResultTrackingStrikeoutReason reasonControl = new ControlResultTrackingStrikeoutReason();
            using (FormEdit editForm = new FormEdit("Strikeout Reason", Guid.Empty, reasonControl))
            {
                // If the reason dialog is cancelled, the group stays untouched. The reason is read
                // after the dialog closes, from the control that still holds it.
                if (editForm.ShowDialog(this) != DialogResult.OK) return;
            }
            // The notes record the reason, the user's login and the time, using the "F" full date
            // and time pattern of the current culture.
            string notes = "Strikeout Reason: " + reasonControl.Reason + "\r\nBy: " + PrmApplication.RuntimeContext.User.Login
                           + "\r\nOn: " + DateTime.Now.ToString("F");
            // The group and each of its attachments get the same flag and notes. Nothing is saved
            // here, so the change only persists through Update and CallSaveChanges.
            group.StrikeOut = true;
            group.StrikeOutNotes = notes;
            foreach (Attachment attachment in objAttachmentFactory.Find("AttachmentGroupUid = {0}", group.AttachmentGroupUid))
            {
                attachment.StrikeOut = true;
                attachment.StrikeOutNotes = notes;
            }
            btnUpdate.Enabled = true;
            Modified = true;
        }
    }
}
