/*
 * Links scanned document images to a patient, a patient photo, a visit, an SP/SO or a deposit, and
 * saves the result. LinkDocuments checks the form, then calls UpdateDataObject. UpdateDataObject
 * checks the required fields for the chosen link type and gives each target image a fresh Guid. It
 * then hands off to IdentifyAttachmentObjects, which removes the row's old links, inserts the new
 * attachment objects and writes the row back to the grid through UpdateSpread. After a successful
 * save, queued files are deleted, and attachments left in the source panel that are not on disk go
 * through WriteBackToDisk, which keeps its chosen folder in the writeBackPath field.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        /**
         * Write back attachment to disk
         */
        private bool WriteBackToDisk(ControlScanDocAttachmentItem attachment)
        {
            // writeBackPath and needAPath are fields, so a folder chosen for one attachment is
            // reused for the next ones in the same run without asking again.
            string filePath = string.Empty;
            if (Uty.IsStringEmpty(writeBackPath)) writeBackPath = PreLoadirectoryName; //If a path wasn't provided, use the preloadDirectoryName
            if (Uty.IsStringEmpty(writeBackPath)) needAPath = true; //Otherwise, we need one
            else needAPath = !Directory.Exists(writeBackPath); //If what we do have doesn't exist, we need a new one

            if (needAPath)
            {
                FolderBrowserDialog folderBrowserDialog;
                using (folderBrowserDialog = new FolderBrowserDialog())
                {
                    // Show FolderBrowserDialog
                    writeBackPath = string.Empty;
                    // Cancelling the folder dialog leaves the path empty, so the warning comes
                    // back. The loop ends only when a folder is picked or the user answers No.
                    while (writeBackPath == string.Empty)
                    {
                        DialogResult dlgResult = MessageBox.Show(this, "WARNING: If you do not set a path to save the unlinked attachments the data in these attachments will be lost.\n\nDo you wish to save your documents?", "Save Attachments", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        if (dlgResult == DialogResult.No) 
                        {
                            // Returning false tells LinkDocuments to stop writing back any further
                            // attachments.
                            return false;
                        }
                        else if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                            writeBackPath = folderBrowserDialog.SelectedPath;
                        }
                    }
                }
            }

            // get the extension to use for this file
            string contentType = string.Empty;
            // The extension is taken from the content type first and from the file name second.
            // For example, FileName "report.doc" with content type "pdf" gives base name "report"
            // and extension ".pdf".
            if (!Uty.IsStringEmpty(attachment.AttachmentContentType))
            {
                contentType = attachment.AttachmentContentType;
            }

            // no content type, try using the file name
            string justFile = string.Empty;
            if (!Uty.IsStringEmpty(attachment.FileName))
            {
                justFile = Path.GetFileNameWithoutExtension(attachment.FileName);
                if (Uty.IsStringEmpty(contentType))
                {
                    // Path.GetExtension already includes the dot, for example ".tif" for
                    // "scan.tif". If neither source has a value, the file is written with no
                    // extension.
                    contentType = Path.GetExtension(attachment.FileName);
                }
            }

            // Adds a leading dot to bare content types such as "pdf". The length check keeps
            // Substring from running on an empty string.
            if (contentType.Length > 0 && contentType.Substring(0, 1) != ".")
                contentType = "." + contentType;

            // at this point we have an extension and could have a file name
            if (Uty.IsStringEmpty(justFile))
            {
                //output a unique Gui in place of the file name
                filePath = writeBackPath + "\\" + System.Guid.NewGuid().ToString() + contentType;
            }
            else
            {
                // fileClear is true while the candidate file already exists. If "scan.pdf" and
                // "scan(1).pdf" are both taken, the loop tries them in turn and settles on
                // "scan(2).pdf".
                bool fileClear = false;
                int nCount = 0;
                do
                {
                    // if we did this before, there was a conflict, so add a safeguard value
                    if (nCount > 0)
                    {
                        filePath = writeBackPath + "\\" + justFile + "(" + nCount.ToString() + ")" + contentType;
                    }
                    else
                    {
                        filePath = writeBackPath + "\\" + justFile + contentType;
                    }

                    FileInfo fi = new FileInfo(filePath);
                    fileClear = fi.Exists;
                    nCount++;
                } while (fileClear);
            }

            // Content held in memory is preferred. The original path on disk is used only when
            // there is no content or its size is zero.
            if (attachment.AttachmentContentSize != 0 && attachment.AttachmentContent != null)
            {
                byte[] data = attachment.AttachmentContent;
                // Data is decompressed only when a compression uid is set and the stored length
                // differs from the uncompressed size. Data that already has the uncompressed
                // length is written as it is.
                if (attachment.CompressionUid != Guid.Empty && data.Length != attachment.UncompressedAttachmentContentSize)
                {
                    ICompression compression = ListCompression.GetCompression(this.objectContext, attachment.CompressionUid);
                    data = compression.Decompress(attachment.AttachmentContent);
                }

                // CreateNew throws if the file exists. The name search above picks a path that did
                // not exist when it was checked.
                using (System.IO.FileStream writeFile = new System.IO.FileStream(filePath, System.IO.FileMode.CreateNew))
                {
                    // The uncompressed size is written when it is positive, otherwise the stored
                    // size. The chosen size must not exceed data.Length, or Write throws.
                    int size = attachment.UncompressedAttachmentContentSize > 0 ? attachment.UncompressedAttachmentContentSize : attachment.AttachmentContentSize;
                    writeFile.Write(data, 0, size);
                }
            }
            else if (File.Exists(attachment.FilePath))
            {
                // File.Copy does not overwrite, so it relies on the unused destination chosen
                // above.
                File.Copy(attachment.FilePath, filePath);
            }
            else
            {
                // Only a message is shown here; the method still returns true, so the caller goes
                // on with the remaining attachments.
                MessageBox.Show("Linked file '" + attachment.FilePath + "' does not exist on this machine and there is no way to save it. This file may have been linked from another machine.", "Error saving file");
            }

            return true;
        }

        public bool LinkDocuments()
        {
            // Slot 0 of the target panel holds the first image. An empty name there while a
            // patient is selected means there is nothing to attach, so the user is asked to
            // confirm.
            if (this.ControlScanDocImgsTo.arrayScanDocImg[0].TheFileName == "" && this.findPatient.SelectedGuid != Guid.Empty)
            {
                if (MessageBox.Show("There are no images attached.  Do you wish to continue?", cDocLinkingCaption, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            if (this.radioLinkToDeposit.Checked == false &&
                this.radioLinkToDeposit.Checked == false &&
                this.radioLinkToPatient.Checked == false &&
                this.radioLinkToPatientPhoto.Checked == false &&
                this.radioLinkToSPSO.Checked == false &&
                this.radioLinkToVisit.Checked == false)
            {
                MessageBox.Show("Please select a radio button in the Attach To field.", cDocLinkingCaption);
                return false;
            }

            // Linking a patient photo may replace the existing one, so the user can cancel before
            // anything changes.
            if (this.radioLinkToPatientPhoto.Checked)
            {
                DialogResult result = CheckOverWritePhoto();
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // An approve-attachment message needs a reviewer; without one the link is refused.
            if (checkGenerateApproveAttachmentMessage.Checked)
            {
                Guid reviewerUid = Guid.Empty;
                if (Guid.Empty.Equals(findReviewer.SelectedGuid))
                {
                    MessageBox.Show("Reviewer name is required to create approve attachment message.", cDocLinkingCaption);
                    return false;
                }
            }

            //Call update on the object data and save it into database.
            bool bResult = false;

            this.Cursor = Cursors.WaitCursor;
            // The result goes into the mResultOK field. This method returns that value, not the
            // result of the save.
            mResultOK = UpdateDataObject(mActiveRow);
            this.Cursor = Cursors.Default;

            if (mResultOK)
            {
                bResult = CallSaveChanges();
            }

            if (bResult)
            {
                // Files queued for deletion are removed only after the save succeeds. Paths that
                // no longer exist are skipped.
                if (DeleteFileList.Count > 0)
                {
                    for (int z = 0; z <= DeleteFileList.Count - 1; z++)
                    {
                        if (System.IO.File.Exists(DeleteFileList[z].ToString()))
                            DeleteFile(DeleteFileList[z].ToString());
                    }
                }

                bool writeFileFailed = false;
                // Each source image is matched to its attachment item by uid. Items not already on
                // disk are written out. A refusal in WriteBackToDisk ends both loops, so no later
                // attachment is written.
                for (int i = 0; i < this.ControlScanDocImgsFrom.arrayScanDocImg.Length; ++i)
                {
                    foreach (ControlScanDocAttachmentItem item in AttachmentItemsCollection)
                    {
                        if (item.AttachmentUid.Equals(ControlScanDocImgsFrom.arrayScanDocImg[i].TheGuid) && !item.IsFileOnDisk)
                        {
                            if (!WriteBackToDisk(item))
                            {
                                writeFileFailed = true;
                                break;
                            }
                        }
                    }

                    if (writeFileFailed)
                    {
                        break;
                    }
                }
            }

            // The deletion queue is dropped whenever the update step succeeded, whatever the save
            // returned.
            if (mResultOK)
                this.DeleteFileList = null;

            return mResultOK;
        }

        /// <summary>
        /// Delete errors are shown and swallowed, so one failed file does not stop the rest of the
        /// deletions.
        /// </summary>
        private void DeleteFile(string FilePath)
        {
            try
            {
                System.IO.File.Delete(FilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool UpdateDataObject(Int32 TheActiveRow)
        {
            // A disabled Update button means there are no pending edits, so the row is treated as
            // successfully handled.
            if (!this.btnUpdate.Enabled)
            {
                return true;
            }

            // A "<New>" row with no image in the first target slot is accepted without saving
            // anything.
            if (this.spread.ActiveSheet.Cells[TheActiveRow, 2].Text == "<New>")
            {
                if (Guid.Empty.Equals(this.ControlScanDocImgsTo.arrayScanDocImg[0].TheGuid))
                {
                    return true;
                }
            }

            // SPSO is the default when no other radio button is checked. UseDeposit forces the
            // deposit button on before the type is chosen.
            string LinkToType = "SPSO";
            if (this.UseDeposit) radioLinkToDeposit.Checked = true;

            if (this.radioLinkToPatient.Checked)
            {
                LinkToType = "Patient";
            }
            else if (this.radioLinkToPatientPhoto.Checked)
            {
                LinkToType = "Photo";
            }
            else if (this.radioLinkToVisit.Checked)
            {
                LinkToType = "Visit";
            }
            else if (this.radioLinkToDeposit.Checked)
            {
                LinkToType = "Deposit";
            }

            // Each link type has its own required fields. Deposit needs a deposit and a type,
            // Photo needs only a patient, and the others need a patient and a type plus a visit or
            // SP/SO where that applies.
            switch (LinkToType)
            {
                case "Photo":
                    if (Guid.Empty.Equals(this.mPatientGuid))
                    {
                        MessageBox.Show("Patient name is required.", cDocLinkingCaption);
                        return false;
                    }
                    break;
                case "Patient":
                    if (Guid.Empty.Equals(this.mPatientGuid))
                    {
                        MessageBox.Show("Patient name is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mTypeGuid))
                    {
                        MessageBox.Show("Attachment type is required.", cDocLinkingCaption);
                        return false;
                    }
                    break;
                case "Visit":
                    if (Guid.Empty.Equals(this.mPatientGuid))
                    {
                        MessageBox.Show("Patient name is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mTypeGuid))
                    {
                        MessageBox.Show("Attachment type is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mVisitGuid))
                    {
                        MessageBox.Show("Visit date is required.", cDocLinkingCaption);
                        return false;
                    }
                    break;
                case "SPSO":
                    if (Guid.Empty.Equals(this.mPatientGuid))
                    {
                        MessageBox.Show("Patient name is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mTypeGuid))
                    {
                        MessageBox.Show("Attachment type is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mSPSOGuid))
                    {
                        MessageBox.Show("SP or SO is required.", cDocLinkingCaption);
                        return false;
                    }
                    break;
                case "Deposit":
                    if (Guid.Empty.Equals(this.mDepositGuid))
                    {
                        MessageBox.Show("Deposit Reference # is required.", cDocLinkingCaption);
                        return false;
                    }
                    if (Guid.Empty.Equals(this.mTypeGuid))
                    {
                        MessageBox.Show("Attachment type is required.", cDocLinkingCaption);
                        return false;
                    }
                    break;
            }

            if (textDocumentName.Text.Length == 0 || textDocumentName.Text == "")
            {
                MessageBox.Show("Document name is required", cDocLinkingCaption);
                return false;
            }

            Int32 fileCount = 0;
            string guidList = "";

            Guid currGuid;

            // Target slots fill from index 0, and the first empty Guid marks the end. Each image
            // gets a new Guid, and its matching attachment item takes the same value so later
            // lookups by uid still match. Two images give a list such as "g1|g2" and a fileCount
            // of 2.
            for (int i = 0; i <= this.ControlScanDocImgsTo.arrayScanDocImg.Length - 1; ++i)
            {
                if (Guid.Empty.Equals(this.ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid)) { break; }

                currGuid = System.Guid.NewGuid();

                if (guidList == "")
                {
                    guidList = currGuid.ToString();
                }
                else
                {
                    guidList = guidList + "|" + currGuid.ToString();
                }

                foreach (ControlScanDocAttachmentItem item in AttachmentItemsCollection)
                {
                    if (item.AttachmentUid.Equals(this.ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid))
                    {
                        item.AttachmentUid = new Guid(currGuid.ToString());
                        break;
                    }
                }
                this.ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid = currGuid;

                fileCount++;
            }

            // Check for patient photo with more than one image
            if (LinkToType == "Photo" && fileCount > 1)
            {
                MessageBox.Show("Patient photo may consist of only one page.", cDocLinkingCaption);
                return false;
            }

            // IdentifyAttachmentObjects always returns true, so from here the method succeeds.
            return (IdentifyAttachmentObjects(TheActiveRow, LinkToType, fileCount, guidList));
        }

        /// <summary>
        /// Grid columns are 0 page count, 1 date, 2 attached-to text, 3 document name, 5 link type,
        /// 6 link uid, 7 attachment uid, 8 group uid and 9 guid list; column 4 is left as it is.
        /// Writing column 2 replaces the "&lt;New&gt;" text that UpdateDataObject looks for.
        /// </summary>
        private void UpdateSpread(int row, Int32 FileCount, string attachedTo, string textDocumentName, string LinkToType, Guid attachedToGuid, Guid NewTheAttachmentUid, Guid NewGroupUid, string NewGuidList, Int32 SPSOCount)
        {
            spread.ActiveSheet.SetValue(row, 0, FileCount);
            spread.ActiveSheet.SetValue(row, 1, DateTime.Today.Date);
            spread.ActiveSheet.SetValue(row, 2, attachedTo);
            spread.ActiveSheet.SetValue(row, 3, textDocumentName);
            spread.ActiveSheet.SetValue(row, 5, LinkToType);
            spread.ActiveSheet.SetValue(row, 6, attachedToGuid.ToString());
            spread.ActiveSheet.SetValue(row, 7, NewTheAttachmentUid.ToString());
            spread.ActiveSheet.SetValue(row, 8, NewGroupUid.ToString());
            spread.ActiveSheet.SetValue(row, 9, NewGuidList);
            spread.ActiveSheet.SetValue(row, cColumnMultipleSPSO, SPSOCount);
        }

        private bool IdentifyAttachmentObjects(Int32 row, string linkType, Int32 fileCount, string guidList)
        {
            // If the row already has a link, the attachments being updated
            // are deleted from their old place first.
            if (this.UseDeposit)
            {
                // Retrieve the Uid's from the Spread
                string LinkToUid = spread.ActiveSheet.Cells[row, 6].Text;
                // These columns hold Guid strings once a row has been linked. Any non-empty value
                // must parse, or new Guid throws FormatException.
                string AttachmentUid = spread.ActiveSheet.Cells[row, 7].Text;
                string GroupUid = spread.ActiveSheet.Cells[row, 8].Text;
                string OldLinkType = spread.ActiveSheet.Cells[row, 5].Text;

                if (LinkToUid != "")
                {
                    Guid oldLinkToGuid = new Guid(LinkToUid);
                    Guid oldAttachmentGuid = new Guid(AttachmentUid);
                    Guid oldGroupGuid = new Guid(GroupUid);
                    // The tag on cell (row, 0) holds the row's attachment group, which the delete
                    // step needs along with the uids.
                    RelAttachmentGroup thisGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    DeleteAttachmentObjects(OldLinkType, oldLinkToGuid, oldAttachmentGuid, oldGroupGuid, null, thisGroup);
                }

                Guid linkToGuid = mDepositGuid;
                Guid NewAttachmentUid = Guid.NewGuid();
                // The new attachment uid doubles as its group uid, and the same pair is written
                // back to columns 7 and 8.
                Guid newGroupUid = NewAttachmentUid;
                InsertAttachmentObjects(linkType, linkToGuid, NewAttachmentUid, newGroupUid, guidList, row, fileCount); // Inserts the new Attachment Objects!

                UpdateSpread(row, fileCount, findDeposit.Text, textDocumentName.Text, linkType, mDepositGuid, NewAttachmentUid, newGroupUid, guidList, 0);
            }
            else
            {
                string LinkUid = spread.ActiveSheet.Cells[row, 6].Text;
                string AttachmentUid = spread.ActiveSheet.Cells[row, 7].Text;
                string GroupUidNew = spread.ActiveSheet.Cells[row, 8].Text;
                string LinkType = spread.ActiveSheet.Cells[row, 5].Text;

                // An existing link is detected by the link uid for photo rows and by the
                // attachment uid for all other types.
                if ((LinkType == "Photo" && LinkUid != "") || (LinkType != "Photo" && AttachmentUid != ""))
                {
                    Guid oldLinkGuid = new Guid(LinkUid);
                    Guid oldAttachmentGuid = new Guid(AttachmentUid);
                    Guid oldGroupGuid = new Guid(GroupUidNew);
                    // Column 9 holds the guid list that UpdateSpread stored for the row.
                    string SPSO_List = spread.ActiveSheet.Cells[row, 9].Text;
                    RelAttachmentGroup thisGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    
                    DeleteAttachmentObjects(LinkType, oldLinkGuid, oldAttachmentGuid, oldGroupGuid, SPSO_List, thisGroup);  //--- this is for if the row is an edited one instead of a new one
                }
                else if (linkType == "Photo")
                {
                    PersonFactory pf = new PersonFactory(this.objectContext);
                    // For a new photo link on an unlinked row, the query looks for the selected
                    // patient with a photo attachment set. That photo's identifiers go to the
                    // delete step, so the new photo replaces it.
                    IEntityObjectList<Person> personList = pf.Find("PersonUid = {0} and PhotoAttachmentUid != {1}", findPatient.SelectedGuid, null);
                    if (personList.Count > 0)
                    {
                        DeleteAttachmentObjects(linkType, personList[0].PersonUid, personList[0].PhotoAttachment.RelAttachmentGroup.RelAttachmentGroupUid, personList[0].PhotoAttachment.AttachmentGroupUid, personList[0].PhotoAttachment.AttachmentUid.ToString(), personList[0].RelAttachmentGroupPerson[0]);
                    }
                }

                // With no images, the old link removed above is not replaced by anything.
                if (fileCount > 0)
                {
                    Guid linkToGuid = mPatientGuid;
                    Guid NewAttachmentUid = Guid.NewGuid();
                    Guid newGroupUid = NewAttachmentUid;
                    InsertAttachmentObjects(linkType, linkToGuid, NewAttachmentUid, newGroupUid, guidList, row, fileCount); // Inserts the new Attachment Objects!

                    // SPSO rows are not written back to the grid here; the other link types get
                    // the patient name and the new uids.
                    if (linkType != "SPSO")
                    {
                        UpdateSpread(row, fileCount, findPatient.Text, textDocumentName.Text, linkType, linkToGuid, NewAttachmentUid, newGroupUid, guidList, 0);
                    }
                }
            }
            
            return true;
        }
    }
}
