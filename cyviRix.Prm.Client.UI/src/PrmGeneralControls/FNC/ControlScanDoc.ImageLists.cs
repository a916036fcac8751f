/*
 * Fills two strips of scanned-document image slots, a source strip (ControlScanDocImgsFrom) and a
 * destination strip (ControlScanDocImgsTo), from lists of attachment GUID strings. Each GUID is
 * looked up in AttachmentItemsCollection to get the slot's file name, thumbnail and strike-out
 * state. Events raised by either strip (drag-drop, drop, mouse down, drag check, image view) go
 * through CallEventHappened, and the move buttons shift GUIDs between strips through
 * InsertGuidList and RemoveGuidList. Each move is wrapped by BackupCheckedItems and
 * RestoreCheckedFlag, which share mCheckList so source check marks can be reapplied afterwards.
 * DisplayImages loads the destination strip for a spreadsheet row, and ClearScreen resets the
 * lookup fields.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Framework;
using AppService.Core;
using FarPoint.Win;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : PrmDOUserControl
    {
        /// <summary>
        /// Slot i of the strip takes entry i of ImageList, so a list shorter than the slot array
        /// leaves the trailing slots cleared. For example, with 5 slots and 2 GUIDs, slots 0 and 1
        /// are filled and slots 2 to 4 are emptied. Entries must parse as GUIDs, or the Guid
        /// constructor throws. spso above 1 locks dropping and check boxes.
        /// </summary>
        private void LoadImages(ControlScanDocImgs ControlScanDoc, System.Collections.ArrayList ImageList, bool checkDate, int spso)
        {
            int i;
            // A default DateTime (DateTime.MinValue) serves as the "no approval" marker, so the
            // comparison further down is true for any attachment that has a real approved date.
            DateTime ApprovedDate = new DateTime();
            bool foundapprovedDate = false;

            for (i = 0; i <= ControlScanDoc.arrayScanDocImg.Length - 1; i++)
            {
                // The count test keeps the indexer in range when the list is shorter than the slot
                // array. An empty string is treated like a missing entry.
                if (ImageList.Count - 1 >= i && ImageList[i].ToString() != "")
                {
                    // Only the source and destination strips show a selection check box. Any other
                    // strip hides it.
                    if (ControlScanDoc.TheControlIndex == ControlScanDocImgsTo.TheControlIndex)
                    {
                        ControlScanDoc.arrayScanDocImg[i].checkSelect.Visible = true;
                    }
                    else if (ControlScanDoc.TheControlIndex == ControlScanDocImgsFrom.TheControlIndex)
                    {
                        ControlScanDoc.arrayScanDocImg[i].checkSelect.Visible = true;
                    }
                    else
                    {
                        ControlScanDoc.arrayScanDocImg[i].checkSelect.Visible = false;
                    }
                    Guid TheGuid = new Guid(ImageList[i].ToString());
                    // The check mark is reset on every reload, which is why callers back up and
                    // restore checked items around moves.
                    ControlScanDoc.arrayScanDocImg[i].checkSelect.Checked = false;
                    ControlScanDoc.arrayScanDocImg[i].TheGuid = TheGuid;
                    ControlScanDocAttachmentItem TheAttachment = GetAttachment(TheGuid);
                    if (TheAttachment != null)
                    {
                        ControlScanDoc.arrayScanDocImg[i].TheFileName = TheAttachment.FileName;
                        if (TheAttachment.StrikeOut)
                        {
                            ControlScanDoc.arrayScanDocImg[i].labelFileName.Text = "STRIKE OUT";
                        }
                        else
                        {
                            ControlScanDoc.arrayScanDocImg[i].labelFileName.Text = TheAttachment.FileName;
                            tooltip.SetToolTip(ControlScanDoc.arrayScanDocImg[i].labelFileName, TheAttachment.FileName);
                        }

                        // Stored thumbnail bytes take precedence over the item's ThumbnailImage.
                        // The bitmap is built from the stream inside the using block.
                        if (TheAttachment.ThumbnailAttachmentContent != null)
                        {
                            using (var ms = new MemoryStream(TheAttachment.ThumbnailAttachmentContent))
                            {
                                ControlScanDoc.arrayScanDocImg[i].TheThumbnail = new Bitmap(ms);
                            }
                        }
                        else
                        {
                            ControlScanDoc.arrayScanDocImg[i].TheThumbnail = TheAttachment.ThumbnailImage;
                        }
                        
                        ControlScanDoc.arrayScanDocImg[i].pb.Image = ControlScanDoc.arrayScanDocImg[i].TheThumbnail;
                        // A struck-out attachment is shown with the "STRIKE OUT" label and its
                        // slot is disabled, so it can't be selected or dragged.
                        ControlScanDoc.arrayScanDocImg[i].Enabled = !TheAttachment.StrikeOut;

                        // When checkDate is set, one approved attachment in the list is enough to
                        // switch the form into the approved mode chosen after the loop.
                        if (checkDate && DateTime.Compare(TheAttachment.ApprovedDate, ApprovedDate) != 0)
                        {
                            foundapprovedDate = true;
                        }

                        ControlScanDoc.arrayScanDocImg[i].labelSeq.Visible = true;
                        ControlScanDoc.arrayScanDocImg[i].pb.Visible = true;
                        ControlScanDoc.arrayScanDocImg[i].labelFileName.Visible = true;
                        ControlScanDoc.arrayScanDocImg[i].LoadImageFile();
                    }
                }
                else
                {
                    ControlScanDoc.arrayScanDocImg[i].checkSelect.Visible = false;
                    ControlScanDoc.arrayScanDocImg[i].checkSelect.Checked = false;
                    ControlScanDoc.arrayScanDocImg[i].TheGuid = Guid.Empty;
                    ControlScanDoc.arrayScanDocImg[i].TheFileName = "";
                    ControlScanDoc.arrayScanDocImg[i].labelFileName.Text = "";
                    ControlScanDoc.arrayScanDocImg[i].TheThumbnail = null;
                    ControlScanDoc.arrayScanDocImg[i].pb.Image = null;
                    ControlScanDoc.arrayScanDocImg[i].labelSeq.Visible = false;
                    ControlScanDoc.arrayScanDocImg[i].pb.Visible = false;
                    ControlScanDoc.arrayScanDocImg[i].labelFileName.Visible = false;
                    ControlScanDoc.arrayScanDocImg[i].Enabled = true;
                }

                // A row linked to more than one SPSO locks dropping on slot i of both strips. It
                // also disables this strip's check box, so the set can't be rearranged.
                if (spso > 1)
                {
                    ControlScanDocImgsFrom.arrayScanDocImg[i].AllowDrop = false;
                    ControlScanDocImgsTo.arrayScanDocImg[i].AllowDrop = false;
                    ControlScanDoc.arrayScanDocImg[i].checkSelect.Enabled = false;
                }
                else
                {
                    ControlScanDocImgsFrom.arrayScanDocImg[i].AllowDrop = true;
                    ControlScanDocImgsTo.arrayScanDocImg[i].AllowDrop = true;
                    ControlScanDoc.arrayScanDocImg[i].checkSelect.Enabled = true;
                }
            }

            // Only the list passed to this call decides the outcome, so the most recent LoadImages
            // call sets these buttons. Approved content disables moving back and the information
            // frame, which also makes the "Drop" event a no-op, and enables strike-out.
            if (foundapprovedDate)
            {
                btnUnSelectMove.Enabled = false;
                frameInfomation.Enabled = false;
                strikeOutButton.Enabled = true;
            }
            else
            {
                btnUnSelectMove.Enabled = true;
                frameInfomation.Enabled = true;
                strikeOutButton.Enabled = false;
            }

            // Strips other than the source one scroll toward the end of their list. For example, 7
            // images give a scroll value of 4, while 3 or fewer images give 0.
            if (ControlScanDoc.TheControlIndex != ControlScanDocImgsFrom.TheControlIndex)
            {
                if (ImageList.Count > 3)
                {
                    ControlScanDoc.hScrollBar1.Value = ImageList.Count - 3;
                }
                else
                {
                    ControlScanDoc.hScrollBar1.Value = 0;
                }
            }
        }

        /// <summary>
        /// Linear search of AttachmentItemsCollection by AttachmentUid. It returns the first match,
        /// or null when no item has that GUID.
        /// </summary>
        private ControlScanDocAttachmentItem GetAttachment(Guid TheGuid)
        {
            foreach (ControlScanDocAttachmentItem TheItem in AttachmentItemsCollection)
            {
                if (TheItem.AttachmentUid.Equals(TheGuid))
                {
                    return TheItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows a wait cursor while an event raised by the source strip is handled.
        /// </summary>
        private void TheImgsFromEventHappened(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            CallEventHappened(ControlScanDocImgsFrom);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as the source handler, but for events raised by the destination strip.
        /// </summary>
        private void TheImgsToEventHappened(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            CallEventHappened(ControlScanDocImgsTo);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Dispatches on the strip's EventType string. Sequence numbers taken from the strip are
        /// 1-based, hence the "- 1" when indexing arrayScanDocImg. Any other event name throws.
        /// </summary>
        private void CallEventHappened(ControlScanDocImgs ControlScanDoc)
        {
            int i, FromOrToIndex;
            string TheEventType = ControlScanDoc.EventType;
            int TheDropActionIndex, TheDropActionSeq;
            ArrayList FileList;
            ArrayList GuidList;
            int FromOrTo;
            int FromOrToSeq;
            switch (TheEventType)
            {
                // Files dropped onto a slot are converted to GUIDs and inserted at position 0 of
                // the strip that raised the event.
                case "DragDrop":
                    TheDropActionIndex = ControlScanDoc.TheDropActionIndex;
                    TheDropActionSeq = ControlScanDoc.TheDropActionSeq;
                    BackupCheckedItems();
                    FileList = ControlScanDoc.arrayScanDocImg[TheDropActionSeq - 1].TheDragDropFileList;
                    GuidList = FileListToGuidList1(FileList);
                    InsertGuidList(GuidList, ControlScanDoc, 0, true);
                    GuidList = null;
                    RestoreCheckedFlag();
                    break;
                case "Drop":
                    // Drops are ignored while the information frame is disabled, which LoadImages
                    // does when an approved attachment is loaded.
                    if (this.frameInfomation.Enabled == false) break;
                    BackupCheckedItems();
                    FromOrTo = ControlScanDoc.TheDropActionIndex;
                    FromOrToSeq = ControlScanDoc.TheDropActionSeq;
                    ArrayList xGuidList = new ArrayList();
                    // Moves the single GUID recorded by the earlier "MouseDown" event. It is
                    // removed from the strip the drag started in, then inserted at the drop
                    // sequence of the target strip. The destination strip is passed true in both
                    // calls, and the source strip false.
                    xGuidList.Add(mSetMoveActionGuid);
                    if (mSetMoveActionIndex == ControlScanDocImgsFrom.TheControlIndex)
                    {
                        RemoveGuidList(xGuidList, ControlScanDocImgsFrom, false);
                    }
                    else
                    {
                        RemoveGuidList(xGuidList, ControlScanDocImgsTo, true);
                    }
                    if (FromOrTo == ControlScanDocImgsFrom.TheControlIndex)
                    {
                        InsertGuidList(xGuidList, ControlScanDocImgsFrom, FromOrToSeq, false);
                    }
                    else
                    {
                        InsertGuidList(xGuidList, ControlScanDocImgsTo, FromOrToSeq, true);
                    }
                    xGuidList = null;
                    RestoreCheckedFlag();
                    // The first drop fills an empty document name with the default linking
                    // caption.
                    if (this.textDocumentName.Text.Length == 0)
                        this.textDocumentName.Text = cDocLinkingCaption;
                    break;
                // Records the drag source (strip index, slot sequence, GUID). "Drop" and
                // "CheckIsDrag" read these fields later, so this event must come first.
                case "MouseDown":
                    this.mSetMoveActionIndex = ControlScanDoc.SetMoveActionIndex;
                    this.mSetMoveActionSeq = ControlScanDoc.SetMoveActionSeq;
                    this.mSetMoveActionGuid = ControlScanDoc.SetMoveActionGuid;
                    AttachmentItem = this.GetAttachment(ControlScanDoc.arrayScanDocImg[ControlScanDoc.SetMoveActionSeq - 1].TheGuid);
                    break;
                // Hands the GUID remembered at mouse down to the slot under the pointer, so that
                // slot knows what is being dragged.
                case "CheckIsDrag":
                    i = ControlScanDoc.GetMoveActionIndex;
                    FromOrToIndex = ControlScanDoc.GetMoveActionSeq;
                    ControlScanDoc.arrayScanDocImg[FromOrToIndex - 1].GetMoveActionGuid = mSetMoveActionGuid;
                    break;
                // Opens the slot's attachment read-only in a modal viewer. The viewer needs an
                // Attachment in objectContext, so a copy is created and then deleted once the
                // dialog closes.
                case "GetImage":
                    i = ControlScanDoc.GetMoveActionIndex;
                    FromOrToIndex = ControlScanDoc.GetMoveActionSeq;
                    AttachmentItem = GetAttachment(ControlScanDoc.arrayScanDocImg[FromOrToIndex - 1].TheGuid);
                    if (AttachmentItem != null)
                    {
                        using (FormAsync<cyviRix.Prm.Client.UI.Attachments.ControlAttachmentViewer> frm = new FormAsync<Attachments.ControlAttachmentViewer>(objectContext))
                        {
                            cyviRix.Prm.Client.UI.Attachments.ControlAttachmentViewer ViewerControl = frm.MainControl;
                            Attachment tmpItem = CopyToAttachment(AttachmentItem, this.objectContext);
                            ViewerControl.LoadAttachment(Client.UI.Attachments.ControlAttachmentViewer.LoadUidType.Attachment, tmpItem.AttachmentUid);
                            ViewerControl.IsReadOnly = true;
                            frm.ShowDialog(this);
                            tmpItem.Delete();
                        }
                    }
                    break;
                default:
                    throw new Exception("Unrecognized argument: " + TheEventType);
            }
        }
        /// <summary>
        /// Replaces mCheckList with the GUIDs of checked, occupied slots in the source strip. Empty
        /// slots (Guid.Empty) are skipped.
        /// </summary>
        private void BackupCheckedItems()
        {
            mCheckList = new ArrayList();
            for (int i = 0; i <= ControlScanDocImgsFrom.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (!xTmpGuid.Equals(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid))
                {
                    if (ControlScanDocImgsFrom.arrayScanDocImg[i].checkSelect.Checked)
                    {
                        mCheckList.Add(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Re-checks each source slot whose GUID appears in mCheckList, matching on the GUID
        /// strings. It only sets check marks and never clears them, and it does nothing if no
        /// backup was taken.
        /// </summary>
        private void RestoreCheckedFlag()
        {
            if (mCheckList != null)
            {
                bool WorkFlag;
                for (int idx = 0; idx <= ControlScanDocImgsFrom.arrayScanDocImg.Length - 1; idx++)
                {
                    WorkFlag = false;
                    for (int idy = 0; idy <= mCheckList.Count - 1; idy++)
                    {
                        if (mCheckList[idy].ToString() == ControlScanDocImgsFrom.arrayScanDocImg[idx].TheGuid.ToString())
                        {
                            WorkFlag = true;
                            break;
                        }
                    }
                    if (WorkFlag)
                    {
                        ControlScanDocImgsFrom.arrayScanDocImg[idx].checkSelect.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every check box in the source strip, including empty slots.
        /// </summary>
        private void btnSelectNone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= ControlScanDocImgsFrom.arrayScanDocImg.Length - 1; i++)
            {
                ControlScanDocImgsFrom.arrayScanDocImg[i].checkSelect.Checked = false;
            }
        }

        /// <summary>
        /// Checks only occupied slots, so empty slots never enter a move list.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= ControlScanDocImgsFrom.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (!xTmpGuid.Equals(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid))
                {
                    ControlScanDocImgsFrom.arrayScanDocImg[i].checkSelect.Checked = true;
                }
            }
        }

        /// <summary>
        /// Collects the checked source GUIDs and moves them to the front of the destination strip.
        /// Nothing happens when none are checked.
        /// </summary>
        private void btnSelectMove_Click(object sender, System.EventArgs e)
        {
            ArrayList GuidList = new ArrayList();
            for (int i = 0; i <= ControlScanDocImgsFrom.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (!xTmpGuid.Equals(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid))
                {
                    if (ControlScanDocImgsFrom.arrayScanDocImg[i].checkSelect.Checked)
                    {
                        GuidList.Add(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid);
                    }
                }
            }
            if (GuidList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                BackupCheckedItems();
                // The insert runs before the removal, so the GUIDs are added to the destination
                // strip first and then taken out of the source strip.
                InsertGuidList(GuidList, ControlScanDocImgsTo, 0, true);
                RemoveGuidList(GuidList, ControlScanDocImgsFrom, false);
                RestoreCheckedFlag();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears every check box in the destination strip.
        /// </summary>
        private void btnUnSelectNone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= ControlScanDocImgsTo.arrayScanDocImg.Length - 1; i++)
            {
                ControlScanDocImgsTo.arrayScanDocImg[i].checkSelect.Checked = false;
            }
        }

        /// <summary>
        /// Checks only occupied destination slots.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= ControlScanDocImgsTo.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (!xTmpGuid.Equals(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid))
                {
                    ControlScanDocImgsTo.arrayScanDocImg[i].checkSelect.Checked = true;
                }
            }
        }

        /// <summary>
        /// Moves the checked destination GUIDs back to the front of the source strip.
        /// </summary>
        private void btnUnSelectMove_Click(object sender, System.EventArgs e)
        {
            ArrayList GuidList = new ArrayList();
            for (int i = 0; i <= ControlScanDocImgsTo.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (!xTmpGuid.Equals(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid))
                {
                    if (ControlScanDocImgsTo.arrayScanDocImg[i].checkSelect.Checked)
                    {
                        GuidList.Add(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid);
                    }
                }
            }
            if (GuidList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                BackupCheckedItems();
                InsertGuidList(GuidList, ControlScanDocImgsFrom, 0, true);
                RemoveGuidList(GuidList, ControlScanDocImgsTo, false);
                RestoreCheckedFlag();
                this.Cursor = Cursors.Default;
            }
            // The update handler runs after every click, even when nothing was checked and no move
            // happened.
            this.btnUpdate_Click(this.btnUpdate, System.EventArgs.Empty);
        }

        /// <summary>
        /// Keeps a "&lt;New&gt;" placeholder row in the sheet, found by the text in column 2.
        /// </summary>
        private void AddNewRecord()
        {
            //  Find <New> Record 
            bool foundNewRecord = false;

            if (spread.ActiveSheet.RowCount > 0)
            {
                for (int i = 0; i <= spread.ActiveSheet.RowCount - 1; i++)
                {
                    if (spread.ActiveSheet.Cells[i, 2].Text == "<New>")
                    {
                        foundNewRecord = true;
                        break;
                    }
                }
            }
            // Not find, Add new record.
            if (!foundNewRecord)
            {
                // With no placeholder present, one row is appended and set up. For example, 4 rows
                // become 5, and SetupNewRow(4) prepares the new last row.
                int TheNewRowCount = spread.ActiveSheet.RowCount;
                TheNewRowCount = TheNewRowCount + 1;

                spread.ActiveSheet.RowCount = TheNewRowCount;
                SetupNewRow(TheNewRowCount - 1);
            }
        }

        /// <summary>
        /// Reloads the destination strip from the attachment GUIDs stored in column 9 of the given
        /// row.
        /// </summary>
        private void DisplayImages(int row)
        {
            ArrayList TmpImageList;
            string TheFileUids;
            int SPSO;

            // Drops the records of the currently shown destination slots from the collection. It
            // stops at the first empty slot, so only the leading run of occupied slots is removed.
            for (int i = 0; i <= ControlScanDocImgsTo.arrayScanDocImg.Length - 1; i++)
            {
                Guid xTmpGuid = Guid.Empty;
                if (xTmpGuid.Equals(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid))
                {
                    break;
                }
                RemoveRecordFromCollection(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid);
            }

            TmpImageList = new ArrayList();
            TheFileUids = spread.ActiveSheet.Cells[row, 9].Text;
            var TheLoadCheckDate = true;
            SPSO = 0;
            // An empty SPSO cell counts as 0. A non-numeric value makes Convert.ToInt32 throw.
            if (spread.ActiveSheet.Cells[row, cColumnMultipleSPSO].Text != "")
            {
                SPSO = Convert.ToInt32(spread.ActiveSheet.Cells[row, cColumnMultipleSPSO].Text);
            }
            if (TheFileUids != "")
            {
                string[] MyArr;

                // Column 9 holds GUIDs separated by '|'. For example, "a|b|" gives two entries,
                // and the trailing empty piece is skipped.
                MyArr = TheFileUids.Split('|');
                for (int j = 0; j <= MyArr.Length - 1; j++)
                {
                    if (MyArr[j] != "")
                    {
                        TmpImageList.Add(MyArr[j]);
                        Guid TmpGuid = new Guid(MyArr[j]);
                        // Each GUID found by the factory is added to the collection with its row,
                        // so GetAttachment can resolve it in LoadImages. A GUID with no record
                        // still goes into the list, but its slot gets no attachment data.
                        objAttachmentRecord = objAttachmentFactory.FindFirst("AttachmentUid = {0}", TmpGuid);
                        if (objAttachmentRecord != null)
                        {
                            AddExistingRecordToCollection(objAttachmentRecord, row);
                        }
                    }
                }
            }
            // The date check is always on here, so loading an approved row switches the buttons
            // into approved mode.
            LoadImages(ControlScanDocImgsTo, TmpImageList, TheLoadCheckDate, SPSO);
            TmpImageList = null;
        }

        /// <summary>
        /// Resets the lookup fields. The first matching branch decides how the patient and deposit
        /// state is treated.
        /// </summary>
        private void ClearScreen()
        {
            // When both a stored patient GUID and a finder selection exist, both are cleared.
            if (mPatientGuid != Guid.Empty && findPatient.SelectedGuid != Guid.Empty)
            {
                mPatientGuid = Guid.Empty;
                findPatient.Clear();
                findPatient.ToolTipText = "";
                findPatient.Text = "";
            }
            else if (mPatientGuid != Guid.Empty && findPatient.SelectedGuid == Guid.Empty)
            {
                findPatient.Clear();
                findPatient.ToolTipText = "";
                findPatient.Text = "";
            }
            else if (this.UseDeposit)
            {
                mDepositGuid = Guid.Empty;
                findDeposit.Clear();
            }
            else
            {
                // Otherwise the stored patient GUID is taken from the finder's current selection
                // before the fields below are cleared.
                mPatientGuid = findPatient.SelectedGuid;
            }

            // Type, visit and SPSO GUIDs are reset in every branch, along with the finder
            // selections and texts below.
            mTypeGuid = Guid.Empty;
            mVisitGuid = Guid.Empty;
            mSPSOGuid = Guid.Empty;

            findPatient.SelectedItems.Clear();
            findType.SelectedItems.Clear();
            findVisit.SelectedItems.Clear();
            findSPSO.SelectedItems.Clear();
            findSPSO.Clear();
            findReviewer.SelectedItems.Clear();

            findPatient.Text = "";
            findType.Text = "";
            findVisit.Text = "";
            findSPSO.Text = "";
            textDocumentName.Text = "";

            findReviewer.Text = "";

            checkIncludeInSummary.Checked = false;
            checkGenerateApproveAttachmentMessage.Checked = false;
        }
    }
}
