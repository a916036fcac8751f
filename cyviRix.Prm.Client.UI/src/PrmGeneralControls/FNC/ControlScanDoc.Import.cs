/*
 * Fills rows of the spread grid for attachment groups or a person's photo, loads stored attachment
 * records into the shared AttachmentItemsCollection, and imports files from disk as new attachment
 * items. Each imported file becomes an item with a fresh Guid through AddNewRecordToCollection.
 * FileListToGuidList gathers those Guids, and InsertGuidList merges them into the Guid list a
 * ControlScanDocImgs panel already shows (AddList) and reloads the panel with LoadImages.
 * RemoveGuidList does the reverse through DelList. The import handlers run between
 * BackupCheckedItems and RestoreCheckedFlag under a wait cursor. GetCurrentList yields Guid
 * strings while new lists hold Guid values, so AddList and DelList compare entries by ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : PrmDOUserControl
    {
        #region SetupPhotoSpread
        /// <summary>
        /// Fills one sheet row for a person's photo. RowCount is set to row + 1, so this row
        /// becomes the last row of the sheet. Columns 7 and 8 and the tag in column 0 are first
        /// written from the person. After ReadAttachmentTable has filled columns 0 and 9 from the
        /// attachments linked to PhotoAttachmentUid, the method writes over columns 7 and 8 and the
        /// column 0 tag with the attachment group's ids and object. Only the cColumnPerson tag
        /// keeps the person.
        /// </summary>
        private void SetupPhotoSpread(RelAttachmentGroup attachmentGroup, int row, string LinkToType, Person person)
        {
            //Expand row count for any additional rows
            spread.ActiveSheet.RowCount = row + 1;
            //Set this row alignment
            spread.ActiveSheet.Rows[row].Height = spread.ActiveSheet.GetPreferredRowHeight(row);
            spread.ActiveSheet.Rows[row].VerticalAlignment = CellVerticalAlignment.Center;
            // Column alignments apply to whole columns, so each call sets the same alignment on
            // columns 1 to 3 again.
            spread.ActiveSheet.Columns[1].HorizontalAlignment = CellHorizontalAlignment.Center;
            spread.ActiveSheet.Columns[2].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.Columns[3].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.SetTag(row, 0, person);
            spread.ActiveSheet.SetTag(row, cColumnPerson, person);
            //Set values in each column for this row 

            //Creation Date
            spread.ActiveSheet.SetValue(row, 1, person.LastModifiedDate.Date);
            //Scan Type
            spread.ActiveSheet.SetValue(row, 2, person.FullName);
            //Description
            spread.ActiveSheet.SetValue(row, 3, "Patient Photo");
            //LinkToType
            spread.ActiveSheet.SetValue(row, 5, LinkToType);
            //PersonUid
            spread.ActiveSheet.SetValue(row, 6, person.PersonUid.ToString());
            //RelAttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 7, person.PersonUid.ToString());
            //AttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 8, person.PhotoAttachmentUid);
            //read from the attachment table where it is linked by the person
            ReadAttachmentTable(LinkToType, row, person.PhotoAttachmentUid);
            //RelAttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 7, attachmentGroup.RelAttachmentGroupUid.ToString());
            //AttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 8, attachmentGroup.AttachmentGroupUid.ToString());
            // The attachment group replaces the person set as the column 0 tag earlier, so code
            // that reads this tag gets the group.
            spread.ActiveSheet.SetTag(row, 0, attachmentGroup);
        }
        #endregion

        #region SetupPatientSpread
        /// <summary>
        /// Fills one row for a patient's attachment group. The RowCount assignment makes this row
        /// the last one. Columns 1 to 8 come from the group, its Person and its AttachmentGroup, so
        /// those navigation properties must not be null. The attachment count and the joined
        /// attachment ids are added last by ReadAttachmentTable.
        /// </summary>
        private void SetupPatientSpread(RelAttachmentGroup attachmentGroup, int row,
                                        string LinkToType, int multipleSPSO)
        {
            //Expand row count for any additional rows
            spread.ActiveSheet.RowCount = row + 1;
            //Set this row alignment
            spread.ActiveSheet.Rows[row].Height = spread.ActiveSheet.GetPreferredRowHeight(row);
            spread.ActiveSheet.Rows[row].VerticalAlignment = CellVerticalAlignment.Center;
            spread.ActiveSheet.Columns[1].HorizontalAlignment = CellHorizontalAlignment.Center;
            spread.ActiveSheet.Columns[2].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.Columns[3].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.SetTag(row, 0, attachmentGroup);
            //Set values in each column for this row 
            
            //Creation Date
            spread.ActiveSheet.SetValue(row, 1, attachmentGroup.LastModifiedDate.Date);
            
            //Scan Type
            spread.ActiveSheet.SetValue(row, 2, attachmentGroup.Person.FullName);
            
            //Description
            spread.ActiveSheet.SetValue(row, 3, attachmentGroup.AttachmentGroup.Name);

            //LinkToType
            spread.ActiveSheet.SetValue(row, 5, LinkToType);

            //PersonUid
            spread.ActiveSheet.SetValue(row, 6, attachmentGroup.PersonUid.ToString());

            //RelAttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 7, attachmentGroup.RelAttachmentGroupUid.ToString());
            
            //AttachmentGroupUid
            spread.ActiveSheet.SetValue(row, 8, attachmentGroup.AttachmentGroupUid.ToString());
            
            // Stores the caller's multipleSPSO value in its own column so later code can read it
            // back from this row.
            spread.ActiveSheet.SetValue(row, cColumnMultipleSPSO, multipleSPSO);

            //read from the attachment table where it is linked by the attacment group
            ReadAttachmentTable(LinkToType, row, attachmentGroup.AttachmentGroupUid);
        }
        #endregion

        /// <summary>
        /// Turns an existing row into a placeholder: it clears columns 0 and 3, writes
        /// "&lt;New&gt;" in column 2 and records the row index in newRow. RowCount is not changed,
        /// so the row must already exist on the sheet.
        /// </summary>
        private void SetupNewRow(int row)
        {
            //Set this row alignment
            spread.ActiveSheet.Rows[row].Height = spread.ActiveSheet.GetPreferredRowHeight(row);
            spread.ActiveSheet.Rows[row].VerticalAlignment = CellVerticalAlignment.Center;
            spread.ActiveSheet.Columns[1].HorizontalAlignment = CellHorizontalAlignment.Center;
            spread.ActiveSheet.Columns[2].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.Columns[3].HorizontalAlignment = CellHorizontalAlignment.Left;
            spread.ActiveSheet.SetValue(row, 0, "");
            spread.ActiveSheet.SetValue(row, 2, "<New>");
            spread.ActiveSheet.SetValue(row, 3, "");
            newRow = row;
        }

        /// <summary>
        /// Reads corresponding attachment table data
        /// LinkToType: attachment group or patient photo
        /// AttachmentGroupUidOrPhotoUid: attachmentgroupUid or 
        ///                              PhotoAttachmentUid in person table
        ///                              
        /// </summary>
        private void ReadAttachmentTable(string LinkToType, int row, Guid AttachmentGroupUidOrPhotoUid)
        {
            // An empty string marks that no id has been appended yet, so the first id is stored
            // without a leading separator.
            string theAttachmentUid = "";
            // Replaces the shared objAttachmentList field with the records that the
            // "LoadScanDocAttachment" query returns for this link type and Guid.
            objAttachmentList =
                objAttachmentFactory.FetchEntityList("LoadScanDocAttachment",
                                                        "@LinkType", LinkToType,
                                                        "@guid", AttachmentGroupUidOrPhotoUid);
            // Joins the ids with "|". For example, attachments A and B give "A|B", one attachment
            // gives "A", and none leaves the string empty.
            foreach (cyviRix.Prm.BusinessObject.Attachment objAttachmentRecord in objAttachmentList)
            {
                if (theAttachmentUid == "")
                {
                    theAttachmentUid = objAttachmentRecord.AttachmentUid.ToString();
                }
                else
                {
                    theAttachmentUid = theAttachmentUid + "|" + objAttachmentRecord.AttachmentUid.ToString();
                }
            }
            // Column 0 shows the number of attachments and column 9 holds the joined id string, so
            // for no attachments they are 0 and "".
            spread.ActiveSheet.SetValue(row, 0, objAttachmentList.Count);
            spread.ActiveSheet.SetValue(row, 9, theAttachmentUid); // in order to save it to the Prm file
        }


        /// <summary>
        /// add existing records to the collections
        /// </summary>
        /// <param name="objAttachmentRecord">Attachment record</param>
        /// <param name="row">SpreadSheet Row</param>
        private void AddExistingRecordToCollection(Attachment objAttachmentRecord, int row)
        {
            // Builds a ControlScanDocAttachmentItem from a stored Attachment record, unless an
            // item with the same AttachmentUid is already in AttachmentItemsCollection. That check
            // is a linear scan, so loading the same record twice adds it once.
            bool AttachmentExists = false;

            foreach (ControlScanDocAttachmentItem attachmentItem in AttachmentItemsCollection)
            {
                if (attachmentItem.AttachmentUid.Equals(objAttachmentRecord.AttachmentUid))
                {
                    AttachmentExists = true;
                    break;
                }
            }

            if (AttachmentExists == false)
            {
                // Reuses the AttachmentItem field, which afterwards refers to the item most
                // recently built here or in AddNewRecordToCollection.
                AttachmentItem = new ControlScanDocAttachmentItem();
                AttachmentItem.AttachmentUid = objAttachmentRecord.AttachmentUid;
                AttachmentItem.AttachmentGroupUid = objAttachmentRecord.AttachmentGroupUid;
                AttachmentItem.AttachmentTypeUid = objAttachmentRecord.AttachmentTypeUid;
                AttachmentItem.AttachmentContentType = objAttachmentRecord.AttachmentContentType;
                AttachmentItem.Row = row;
                // RelAttachmentGroup is copied only when the record belongs to a group. A photo
                // attachment with an empty group Guid leaves it unset.
                if (AttachmentItem.AttachmentGroupUid != Guid.Empty)
                {
                    AttachmentItem.RelAttachmentGroup = objAttachmentRecord.RelAttachmentGroup;
                }
                // Approval data is copied only when an approval record exists. ApprovedDate is
                // cast to DateTime, so it must hold a value in that case.
                if (objAttachmentRecord.AttachmentApprovalAttachment != null)
                {
                    AttachmentItem.ApprovedDate = (DateTime)objAttachmentRecord.AttachmentApprovalAttachment.ApprovedDate;
                    AttachmentItem.ApprovedByUserPRMUid = objAttachmentRecord.AttachmentApprovalAttachment.ApprovedByUserPRMUid;
                }
                AttachmentItem.GraphicNote = objAttachmentRecord.GraphicNoteUid;
                AttachmentItem.CompressionUid = objAttachmentRecord.CompressionUid;
                // A nonzero content size means the bytes are stored with the record and are
                // copied. A size of zero marks the item as linked to an external file, and its
                // content and sizes are left unset.
                if (objAttachmentRecord.AttachmentContentSize != 0)
                {
                    // With isThumbnail false, a null content array is replaced by the bytes of the
                    // no-picture image.
                    AttachmentItem.AttachmentContent = ReadImageField(objAttachmentRecord.FileExtension, objAttachmentRecord.RawAttachment.AttachmentContent, false);
                    AttachmentItem.LinkToExternalFile = false;
                    AttachmentItem.AttachmentContentSize = objAttachmentRecord.AttachmentContentSize;
                    // The uncompressed size is copied only when the nullable field has a value, so
                    // items without it keep their default.
                    if (objAttachmentRecord.UncompressedAttachmentContentSizeNull.HasValue)
                    {
                        AttachmentItem.UncompressedAttachmentContentSize = objAttachmentRecord.UncompressedAttachmentContentSize;
                    }
                }
                else
                {
                    AttachmentItem.LinkToExternalFile = true;
                }
                // A missing thumbnail is replaced by the 96-pixel icon for the file extension. The
                // content type is set to ".jpeg" whatever the source is.
                AttachmentItem.ThumbnailAttachmentContent = ReadImageField(objAttachmentRecord.FileExtension, objAttachmentRecord.ThumbnailAttachmentContent, true);
                AttachmentItem.ThumbnailAttachmentContentType = ".jpeg";
                AttachmentItem.InkImage = objAttachmentRecord.RawAttachment.InkImage;

                // A database null in ViewMode or DisplayOrder gives Fit and 0, so the item never
                // holds an unset mode or order.
                if (!objAttachmentRecord.IsDBNullValue("ViewMode"))
                {
                    AttachmentItem.ViewMode = objAttachmentRecord.ViewMode;
                }
                else
                {
                    AttachmentItem.ViewMode = Attachment.ViewModes.Fit;
                }

                if (!objAttachmentRecord.IsDBNullValue("DisplayOrder"))
                {
                    AttachmentItem.DisplayOrder = objAttachmentRecord.DisplayOrder;
                }
                else
                {
                    AttachmentItem.DisplayOrder = 0;
                }
                // Null string fields are stored as empty strings, so later code can use them
                // without null checks.
                if (objAttachmentRecord.FilePath == null)
                {
                    AttachmentItem.FilePath = "";
                }
                else
                {
                    AttachmentItem.FilePath = objAttachmentRecord.FilePath;
                }
                // With no file name, the item uses the graphic note's name when a graphic note
                // Guid is set and that name is not null. Otherwise it uses "No File Name".
                if (objAttachmentRecord.FileName == null)
                {
                    Guid emptyGuid = Guid.Empty;
                    if (!emptyGuid.Equals(objAttachmentRecord.GraphicNoteUid))
                    {
                        if (objAttachmentRecord.GraphicNote.Name != null)
                        {
                            AttachmentItem.FileName = objAttachmentRecord.GraphicNote.Name;
                        }
                        else
                        {
                            AttachmentItem.FileName = "No File Name";
                        }
                    }
                    else
                    {
                        AttachmentItem.FileName = "No File Name";
                    }
                }
                else
                {
                    AttachmentItem.FileName = objAttachmentRecord.FileName;
                }
                if (objAttachmentRecord.FileExtension == null)
                {
                    AttachmentItem.FileExtension = "";
                }
                else
                {
                    AttachmentItem.FileExtension = objAttachmentRecord.FileExtension;
                }
                if (objAttachmentRecord.Name == null)
                {
                    AttachmentItem.Name = "";
                }
                else
                {
                    AttachmentItem.Name = objAttachmentRecord.Name;
                }
                if (objAttachmentRecord.Notes == null)
                {
                    AttachmentItem.Notes = "";
                }
                else
                {
                    AttachmentItem.Notes = objAttachmentRecord.Notes;
                }
                AttachmentItem.Inactive = objAttachmentRecord.Inactive;
                AttachmentItem.StrikeOut = objAttachmentRecord.StrikeOut;
                AttachmentItem.StrikeOutNotes = objAttachmentRecord.StrikeOutNotes;

                // The new item is added only on this path, so a duplicate AttachmentUid leaves the
                // collection unchanged.
                AttachmentItemsCollection.Add(AttachmentItem);
            }
        }

        #region RemoveRecordFromCollection(Guid TheAttachmentUid)
        /// <summary>
        /// Removes the first collection item whose AttachmentUid equals the given one. The record
        /// is first looked up through the factory, and that result is stored in the shared
        /// objAttachmentRecord field. If the lookup finds nothing, no item is removed, even if one
        /// with that id is in the collection.
        /// </summary>
        private void RemoveRecordFromCollection(Guid TheAttachmentUid)
        {
            objAttachmentRecord =
                objAttachmentFactory.FindFirst("AttachmentUid = {0}", TheAttachmentUid);
            if (objAttachmentRecord != null)
            {
                foreach (ControlScanDocAttachmentItem attachmentItem in AttachmentItemsCollection)
                {
                    if (attachmentItem.AttachmentUid.Equals(objAttachmentRecord.AttachmentUid))
                    {
                        // The loop stops right after Remove, so enumeration does not continue over
                        // the changed collection.
                        AttachmentItemsCollection.Remove(attachmentItem);
                        break;
                    }
                }
            }
        }
        #endregion

        #region ReadImageField(string Extension, byte[] ImageData, bool isThumbnail)
        /// <summary>
        /// Returns ImageData unchanged when it is not null. For null data it supplies substitute
        /// bytes: for a thumbnail, the 96-pixel icon associated with Extension; otherwise, the
        /// image of pictureNoPicture. Either image is converted to a byte array with
        /// ImageConverter.
        /// </summary>
        private byte[] ReadImageField(string Extension, byte[] ImageData, bool isThumbnail)
        {
            if (ImageData == null)
            {
                byte[] theimage;
                Image image;
                ImageConverter converter;

                //Uses the no picture icon to show filetype or generic doc contents
                if (isThumbnail)
                {
                    AssociatedIcon MyAssociatedIcon = new AssociatedIcon();
                    image = MyAssociatedIcon.GetAssociatedIcon96(Extension);
                }
                else
                {
                    image = pictureNoPicture.Image;
                }
                converter = new ImageConverter();
                // The one-byte array only supplies the byte[] target type for ConvertTo, and the
                // conversion result replaces it.
                theimage = new Byte[1];
                theimage = (Byte[])converter.ConvertTo(image, theimage.GetType());

                return theimage;
            }
            return ImageData;
        }
        #endregion

        #region btnImportDir_Click(object sender, EventArgs e)
        /// <summary>
        /// Asks for a folder and imports its files, unless a list entry already has exactly the
        /// same text as the selected path. That comparison is an ordinal, case-sensitive string
        /// match.
        /// </summary>
        private void btnImportDir_Click(object sender, System.EventArgs e)
        {
            using (FolderBrowserDialog objFolderBrowserDialog = new FolderBrowserDialog())
            {

                if (objFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (PrmSelectListBoxItem item in prmCheckedListBox1.Items)
                    {
                        if (item.ToString() == objFolderBrowserDialog.SelectedPath)
                        {
                            MessageBox.Show("Selected path is already being viewed.");
                            return;
                        }
                    }

                    // The folder is added to the list only after ImportDirectory returns, so if
                    // the import throws, the path is not recorded as viewed.
                    ImportDirectory(objFolderBrowserDialog.SelectedPath);
                    prmCheckedListBox1.Items.Add(
                        new PrmSelectListBoxItem(objFolderBrowserDialog.SelectedPath, false, false, null));
                }
            }
        }
        #endregion

        #region ImportDirectory
        /// <summary>
        /// Imports every file directly inside DirectoryName into the ControlScanDocImgsFrom panel.
        /// Directory.GetFiles applies no pattern and does not search subfolders, so files with any
        /// extension are imported. The new Guids are appended after the panel's current entries
        /// because the drop position is 0, and no date check is done.
        /// </summary>
        public void ImportDirectory(string DirectoryName)
        {
            ArrayList TheGuid;
            try
            {
                // The finally block restores the default cursor even when an exception is thrown,
                // but RestoreCheckedFlag runs only on success.
                Cursor = Cursors.WaitCursor;

                // save the checked flags before refreshing
                BackupCheckedItems();

                // create list of file names
                string[] TheFileNames = Directory.GetFiles(DirectoryName);

                // get list of guids for the new files
                TheGuid = FileListToGuidList(TheFileNames);

                // insert the new guids to the browse panel
                InsertGuidList(TheGuid, ControlScanDocImgsFrom, 0, checkDate: false);

                // Clearing the local list has no effect on the items, which are already in
                // AttachmentItemsCollection and on the panel.
                TheGuid = null;

                // restore the checked flags before refreshing
                RestoreCheckedFlag();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region btnImportFile_Click(object sender, EventArgs e)
        private void btnImportFile_Click(object sender, EventArgs e)
        {

            using (PrmOpenFileDialog openFileDialog = new PrmOpenFileDialog())
            {
                // The filter holds eight description/pattern pairs. Index 1 selects the first
                // pair, image files, because FilterIndex counts from 1.
                openFileDialog.Filter = "All image files(*.bmp;*.gif;*.jpg;*.jpeg;*.tif;*.tiff;*.png;*.ico;*.emf;*.wmf)" +
                                   "|*.bmp;*.gif;*.jpg;*.jpeg;*.tif;*.tiff;*.png;*.ico;*.emf;*.wmf" +
                                   "|Tiff files(*.tif;*.tiff)|*.tif;*.tiff" +
                                   "|Bitmap files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico" +
                                   "|Metafiles(*.emf,*.wmf)|*.emf;*.wmf" +
                                   "|Documents(*.doc, *.docx, *.txt)|*.doc;*.docx;*.txt" +
                                   "|Video(*.avi,*.mpg)|*.avi;*.mpg" +
                                   "|All files(*.*)|*.*";

                // Several files can be picked at once. RestoreDirectory puts the process's current
                // directory back after the dialog closes.
                openFileDialog.Multiselect = true;
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // Same sequence as ImportDirectory, but for the chosen files: the cursor
                        // is restored in finally, and the checked flags are restored only on
                        // success.
                        Cursor = Cursors.WaitCursor;
                        // save the checked flags before refreshing
                        BackupCheckedItems();

                        // create list of file names
                        string[] FileNames = openFileDialog.FileNames;

                        // get list of guids for the new files
                        ArrayList TheGuid = FileListToGuidList(FileNames);

                        // insert the new guids to the browse panel
                        InsertGuidList(TheGuid, ControlScanDocImgsFrom, 0, checkDate: false);

                        TheGuid = null;

                        // restore the checked flags before refreshing
                        RestoreCheckedFlag();
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }

                }
            }
        }
        #endregion

        #region FileListToGuidList(string[] FileList)
        /// <summary>
        /// Creates one collection item per path and returns their Guids in input order. Any Guid
        /// equal to Guid.Empty is left out of the result, but the item has already been added to
        /// AttachmentItemsCollection.
        /// </summary>
        private ArrayList FileListToGuidList(string[] FileList)
        {
            Guid tempGuid;
            ArrayList TheGuidList = new ArrayList();

            foreach (string s in FileList)
            {
                tempGuid = AddNewRecordToCollection(s.ToString());
                Guid emptyGuid = System.Guid.Empty;
                if (!emptyGuid.Equals(tempGuid))
                {
                    TheGuidList.Add(tempGuid);
                }
            }
            return TheGuidList;
        }
        #endregion

        #region FileListToGuidList1(ArrayList FileList)
        /// <summary>
        /// Same as FileListToGuidList, but for an ArrayList whose entries are turned into paths
        /// with ToString. An empty list returns an empty result.
        /// </summary>
        private ArrayList FileListToGuidList1(ArrayList FileList)
        {
            Guid tempGuid;
            ArrayList TheGuidList = new ArrayList();

            if (FileList.Count > 0)
            {
                for (int i = 0; i <= FileList.Count - 1; i++)
                {
                    tempGuid = AddNewRecordToCollection(FileList[i].ToString());
                    Guid emptyGuid = System.Guid.Empty;
                    if (!emptyGuid.Equals(tempGuid))
                    {
                        TheGuidList.Add(tempGuid);
                    }
                }
            }
            return TheGuidList;
        }
        #endregion

        #region AddNewRecordToCollection(string FilePath)
        /// <summary>
        /// Creates a new item for a file on disk and adds it to AttachmentItemsCollection. The item
        /// has no group or type, uses the Fit view mode and takes its row from mActiveRow. Returns
        /// the item's newly generated Guid.
        /// </summary>
        private Guid AddNewRecordToCollection(string FilePath)
        {
            Guid TheAttachmentUid = Guid.NewGuid();
            AssociatedIcon MyAssociatedIcon = new AssociatedIcon();
            AttachmentItem = new ControlScanDocAttachmentItem();
            AttachmentItem.IsFileOnDisk = true;
            AttachmentItem.AttachmentUid = TheAttachmentUid;
            AttachmentItem.AttachmentGroupUid = System.Guid.Empty;
            AttachmentItem.AttachmentTypeUid = System.Guid.Empty;
            AttachmentItem.ViewMode = Attachment.ViewModes.Fit;
            AttachmentItem.Row = mActiveRow;
            // AttachmentContentType keeps the extension's original case, and FileExtension below
            // stores it in lowercase, for example ".JPG" and ".jpg".
            AttachmentItem.AttachmentContentType = Path.GetExtension(FilePath);
            Image img = null;
            string theExtension = Path.GetExtension(FilePath).ToLower();

            switch (theExtension)
            {
                case ".tif":
                case ".tiff":
                case ".bmp":
                case ".gif":
                case ".jpg":
                case ".jpeg":
                case ".png":
                case ".ico":
                case ".emf":
                case ".wmf":
                    // Image files are decoded into a Bitmap and their thumbnail is stored as JPEG
                    // bytes. FileShare.ReadWrite lets the file open even while another process has
                    // it open for writing. The break inside the using blocks leaves the switch
                    // after the stream and bitmap are disposed.
                    using (FileStream fs = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Image original = new Bitmap(fs))
                    {
                        AttachmentItem.ThumbnailAttachmentContent = Uty.ImageToJpgBytes(Uty.CreateThumbnail(original), true);
                        if (AttachmentItem.ThumbnailImage != null)
                        {
                            AttachmentItem.ThumbnailImage.Dispose();
                        }
                        AttachmentItem.ThumbnailImage = null;
                        // The second thumbnail shows that an image was decoded, which skips the
                        // icon fallback below. It is disposed at the end of the method.
                        img = Uty.CreateThumbnail(original);
                        break;
                    }
                default:
                    break;
            }

            // Files that are not decoded get the icon for their extension as ThumbnailImage
            // instead of thumbnail bytes.
            if (img == null && theExtension != null)
            {
                imageListView.Images.Add(MyAssociatedIcon.GetAssociatedIcon96(theExtension));
                AttachmentItem.ThumbnailImage = imageListView.Images[0];
                AttachmentItem.ThumbnailAttachmentContent = null;
                // If the image list is still empty, the item gets JPEG thumbnail bytes made from
                // the no-picture image.
                if (imageListView.Images.Count == 0 && img == null)
                {
                    AttachmentItem.ThumbnailAttachmentContent = Uty.ImageToJpgBytes(Uty.CreateThumbnail(pictureNoPicture.Image), true);
                    if (AttachmentItem.ThumbnailImage != null)
                    {
                        AttachmentItem.ThumbnailImage.Dispose();
                    }
                    AttachmentItem.ThumbnailImage = null;
                }
            }

            AttachmentItem.ThumbnailAttachmentContentType = ".jpeg";
            // The image list is emptied after each file, so the next file's icon is again at index
            // 0.
            imageListView.Images.Clear();

            AttachmentItem.DisplayOrder = 0;
            AttachmentItem.InkImage = null;
            AttachmentItem.FilePath = FilePath;
            AttachmentItem.FileName = Path.GetFileName(FilePath);
            AttachmentItem.FileExtension = theExtension;
            AttachmentItem.Name = "";
            AttachmentItem.Notes = "";
            AttachmentItem.Inactive = false;
            AttachmentItem.StrikeOut = false;
            AttachmentItem.StrikeOutNotes = null;

            // A DeleteSourceFiles value of 2 keeps the item linked to the file on disk, and any
            // other value marks the content for embedding. For example, 2 gives LinkToExternalFile
            // true, and 0 or 1 gives false.
            if (DeleteSourceFiles != 2)
            {
                AttachmentItem.LinkToExternalFile = false;
            }
            else
            {
                AttachmentItem.LinkToExternalFile = true;
            }
            AttachmentItemsCollection.Add(AttachmentItem);

            if (img != null)
            {
                img.Dispose();
            }

            return TheAttachmentUid;
        }
        #endregion

        #region InsertGuidList(ArrayList TheGuidList, ControlScanDocImgs ControlScanDoc, int TheDropActionSeq, bool checkDate)
        /// <summary>
        /// Merges the Guids into the list a panel already shows, inserting them before the 1-based
        /// position TheDropActionSeq (0 appends), and reloads the panel. When the panel is
        /// ControlScanDocImgsTo, matched by TheControlIndex, btnUpdate is enabled.
        /// </summary>
        private void InsertGuidList(ArrayList TheGuidList, ControlScanDocImgs ControlScanDoc, int TheDropActionSeq, bool checkDate)
        {
            ArrayList CurrentList = GetCurrentList(ControlScanDoc);
            ArrayList NewList = AddList(CurrentList, TheGuidList, TheDropActionSeq);

            LoadImages(ControlScanDoc, NewList, checkDate, 0);

            CurrentList = null;
            NewList = null;

            if (ControlScanDoc.TheControlIndex == ControlScanDocImgsTo.TheControlIndex)
            {
                btnUpdate.Enabled = true;
            }
        }
        #endregion

        #region RemoveGuidList(ArrayList TheGuidList, ControlScanDocImgs ControlScanDoc, bool checkDate)
        /// <summary>
        /// Removes the given Guids from a panel's current list and reloads it. As in
        /// InsertGuidList, a change to the ControlScanDocImgsTo panel enables btnUpdate.
        /// </summary>
        private void RemoveGuidList(ArrayList TheGuidList, ControlScanDocImgs ControlScanDoc, bool checkDate)
        {
            ArrayList CurrentList = GetCurrentList(ControlScanDoc);
            ArrayList NewList = DelList(CurrentList, TheGuidList);

            LoadImages(ControlScanDoc, NewList, checkDate, 0);

            CurrentList = null;
            NewList = null;

            if (ControlScanDoc.TheControlIndex == ControlScanDocImgsTo.TheControlIndex)
            {
                btnUpdate.Enabled = true;
            }
        }
        #endregion

        #region GetCurrentList(ControlScanDocImgs ControlScanDoc)
        /// <summary>
        /// Collects the Guid strings of the panel's slots in slot order. A slot counts as filled
        /// only when its file-name label is not empty, so blank slots are skipped.
        /// </summary>
        private ArrayList GetCurrentList(ControlScanDocImgs ControlScanDoc)
        {
            ArrayList CurrentList = new ArrayList();
            for (int i = 0; i <= ControlScanDoc.arrayScanDocImg.Length - 1; i++)
            {
                if (ControlScanDoc.arrayScanDocImg[i].labelFileName.Text.ToString() != "")
                {
                    CurrentList.Add(ControlScanDoc.arrayScanDocImg[i].TheGuid.ToString());
                }
            }
            return CurrentList;
        }
        #endregion

        #region AddList(ArrayList CurrentList, ArrayList TheGuidList, int TheDropActionSeq)
        /// <summary>
        /// Returns CurrentList with the Guids from TheGuidList that it does not already contain. If
        /// either input is empty, the other list itself is returned, with no copy and no duplicate
        /// filtering.
        /// </summary>
        protected ArrayList AddList(ArrayList CurrentList, ArrayList TheGuidList, int TheDropActionSeq)
        {
            int i;
            int j;
            ArrayList NewList = new ArrayList();
            if (CurrentList.Count == 0)
            {
                return TheGuidList;
            }
            if (TheGuidList.Count == 0)
            {
                return CurrentList;
            }
            ArrayList TmpList = new ArrayList();
            Boolean Matched = false;

            // Entries match on their ToString text, so Guid values and Guid strings for the same
            // id count as duplicates.
            for (i = 0; i <= TheGuidList.Count - 1; i++)
            {
                Matched = false;
                for (j = 0; j <= CurrentList.Count - 1; j++)
                {
                    if (TheGuidList[i].ToString() == CurrentList[j].ToString())
                    {
                        Matched = true;
                        break;
                    }
                }
                if (!Matched)
                {
                    TmpList.Add(TheGuidList[i]);
                }
            }

            // Position 0 or a position past the end appends at the end. For example, current
            // [A,B,C] and new [D,B] give TmpList [D], and position 0 gives [A,B,C,D].
            if (TheDropActionSeq == 0 || TheDropActionSeq > CurrentList.Count)
            {
                if (CurrentList.Count > 0)
                {
                    for (i = 0; i <= CurrentList.Count - 1; i++)
                    {
                        NewList.Add(CurrentList[i]);
                    }
                }
                if (TmpList.Count > 0)
                {
                    for (j = 0; j <= TmpList.Count - 1; j++)
                    {
                        NewList.Add(TmpList[j]);
                    }
                }
            }
            else
            {
                // Otherwise the new entries go before the 1-based position. Position 2 gives
                // [A,D,B,C], and position 3 gives [A,B,D,C]. A negative position matches no index,
                // so no new entries are added.
                for (i = 0; i <= CurrentList.Count - 1; i++)
                {
                    if (i == TheDropActionSeq - 1)
                    {
                        if (TmpList.Count > 0)
                        {
                            for (j = 0; j <= TmpList.Count - 1; j++)
                            {
                                NewList.Add(TmpList[j]);
                            }
                        }
                    }
                    NewList.Add(CurrentList[i]);
                }
            }
            return NewList;
        }
        #endregion

        #region DelList(ArrayList CurrentList, ArrayList TheGuidList)
        /// <summary>
        /// Keeps, in their original order, the current entries whose ToString text matches none of
        /// TheGuidList. For example, [A,B,C] without [B,X] gives [A,C]. An empty current list gives
        /// an empty new list.
        /// </summary>
        protected ArrayList DelList(ArrayList CurrentList, ArrayList TheGuidList)
        {
            ArrayList NewList = new ArrayList();
            if (CurrentList.Count > 0)
            {
                for (int i = 0; i <= CurrentList.Count - 1; i++)
                {
                    int j;
                    Boolean Matched = false;
                    if (TheGuidList.Count > 0)
                    {
                        for (j = 0; j <= TheGuidList.Count - 1; j++)
                        {
                            if (CurrentList[i].ToString() == TheGuidList[j].ToString())
                            {
                                Matched = true;
                                break;
                            }
                        }
                    }
                    if (!Matched)
                    {
                        NewList.Add(CurrentList[i]);
                    }
                }
            }
            return NewList;
        }
        #endregion
    }
}
