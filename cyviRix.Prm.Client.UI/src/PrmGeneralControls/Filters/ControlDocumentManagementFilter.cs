/*
 * Builds database search conditions from a WinForms filter panel for stored attachments, and runs
 * document actions on the rows that a FormSearch host shows. Each constructor runs
 * InitializeComponent and then SetDefinitions, which picks the view, builds the button labels and
 * subscribes to AttachmentGroup updates until Dispose. A search calls GenerateQualifier. A button
 * press calls HandleButtonClick_Begin, whose returned delegate runs per selected row, then
 * HandleButtonClick_End. Begin stores the dialog options and the image service client in fields,
 * which CompressImage and RotateImage read for every row. Per-row failures become entries in
 * ControlWarning's list.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using ApplicationServer.Interfaces;
using FarPoint.Win.Spread;

using cyviRix.ApplicationServer.Images;
using cyviRix.Framework.Context;
using cyviRix.Framework.Net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Search filter for stored attachments. It builds the query from the filter controls and runs
    /// the document actions on the selected rows.
    /// </summary>
    public class ControlDocumentManagementFilter : ControlFilterBase
    {
        /// <summary>
        /// Guid.Empty means no patient is fixed and the patient finder stays editable.
        /// </summary>
        private Guid patientGuid = Guid.Empty;
        /// <summary>
        /// Open only from a Change Image Format or Rotate Image click until HandleButtonClick_End,
        /// and closed again in Dispose.
        /// </summary>
        protected WCFClientChannel<IPrmImageUtilities> _client = null;
        /// <summary>
        /// Options chosen in the Compress Image Options dialog. HandleButtonClick_Begin sets them
        /// once per run, and CompressImage passes them unchanged to ConvertImage for every row.
        /// </summary>
        private PrmImageProperties compressImageProperties;
        /// <summary>
        /// Rotation chosen in the Rotate Options dialog. RotateImage passes this one value to both
        /// the PDF server task and the image service, for every row in the run.
        /// </summary>
        protected RotationOption rotation;

        /// <summary>
        /// With no patient given, patientGuid stays Guid.Empty, so the patient finder stays
        /// editable and SetDefinitions adds Rotate Image to the buttons.
        /// </summary>
        public ControlDocumentManagementFilter() 
        {
            InitializeComponent();
            SetDefinitions();
        }

        public ControlDocumentManagementFilter(Guid patientUid)
        {
            InitializeComponent();

            // Set before SetDefinitions, because SetDefinitions reads patientGuid to lock the
            // patient finder and to decide whether Rotate Image is offered.
            patientGuid = patientUid;
            SetDefinitions();
        }

        /// <summary>
        /// Opens the search form hosting this filter. The single Guid argument selects the
        /// patient-locked constructor.
        /// </summary>
        public static void PatientDocuments(PrmForm owner, Guid patientUid)
        {
            // The form and the filter are named by strings, so renaming this class or FormSearch
            // breaks this call at run time rather than at compile time.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlDocumentManagementFilter", "Document Management", new object[] { patientUid } });
        }

        private void SetDefinitions()
        {
            // These three names choose the queried view, its column layout and the security id.
            // checkUncompressed_CheckedChanged later swaps the first two as a pair.
            ColumnDefinitionName = "documentmanagement";
            BusinessObject = "ViewDocumentManagement";
            SecurityId = "documentmanagement";

            // Rotate Image is added only when no patient is fixed. Send Documents is added only
            // when the senddocuments security check passes.
            var cmds = new System.Collections.Generic.List<string>{"Import Attachment", "Compress", "Change Image Format", "Reject"};

            if (patientGuid != Guid.Empty)
            {
                // The uid is stored both as the selection and in ControlContext under PatientUid,
                // which is the same key as findPatient's ControlContextKey.
                findPatient.SelectedGuid = patientGuid;
                findPatient.ControlContext.Add("PatientUid", patientGuid);
                findPatient.ReadOnly = true;
            }
            else
                cmds.Add("Rotate Image");

            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "senddocuments", true))
            {
                cmds.Add("Send Documents");
            }

            // Each label becomes a button whose Text is matched in HandleButtonClick_Begin. A
            // label changed here needs the same change in that switch, or the button falls through
            // to the base class.
            buttonLabels = cmds.ToArray();

            // Any AttachmentGroup update reruns the search. This subscription is removed in
            // Dispose.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(AttachmentGroup), attachmentGroupUpdated);
        }

        /// <summary>
        /// Opens the image information dialog for one attachment. On OK, the row is fetched again
        /// by group and attachment uid. If it still exists it is added to the grid's list; if not,
        /// the row at the given index is removed. Returns true only when the dialog ended with OK.
        /// </summary>
        protected bool GetImageInformation(Guid attachmentUid, PrmSpreadSingleSheetNeo spread, int row)
        {
            // The dialog gets the grid's object context and the attachment uid. The using block
            // disposes the form whether it ends with OK or not.
            using (FormAsync<ControlImageInformation> form = new FormAsync<ControlImageInformation>(objectContext, attachmentUid))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The map is taken from the current BusinessObject, so with the uncompressed
                    // option ticked the row is fetched from the can-compress view.
                    FetchSpecification specs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(BusinessObject));
                    // Both uids are read from the dialog's control after it closes, not from the
                    // method's arguments.
                    specs.Qualifier = Qualifier.Format("AttachmentGroupUid={0} AND AttachmentUid={1}", new object[] { form.MainControl.AttachmentGroupUid, form.MainControl.AttachmentUid });
                    IEntityObject eo = objectContext.GetObject(specs, GetObjectsRules.Default);
                    if (eo != null)
                        spread.EntityList.Add(eo);
                    else
                        spread.EntityList.RemoveAt(row);
                    // True is returned whether the fetched row was added or the old row was
                    // removed.
                    return true;
                }
            }
            return false;
        }

        #region ControlSearchFilterBase Members


        /// <summary>
        /// Fills the qualifier from the controls when a search runs. Each empty or unticked control
        /// adds no condition, and each filled one adds one or more.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Struck-out attachments are always left out, whatever else is chosen.
            qualifier.AppendCondition("StrikeOut", 0);

            // This pairs with checkUncompressed_CheckedChanged, which has already switched the
            // view to the can-compress one.
            if (checkUncompressed.Checked)
                qualifier.AppendCondition("UncompressedAttachmentContentSize", null);

            // A box left empty adds no condition. A filled box adds a LIKE condition on its
            // column.
            if (!string.IsNullOrEmpty(textAttachmentGroupName.Text))
                qualifier.AppendConditionLike("AttachmentGroup", textAttachmentGroupName.Text, false, true);
            if (!string.IsNullOrEmpty(textFileName.Text))
                qualifier.AppendConditionLike("FileName", textFileName.Text, false, true);
            if (!string.IsNullOrEmpty(textFileExtension.Text))
                qualifier.AppendConditionLike("FileExtension", textFileExtension.Text, true, true);

            if (radioMethodImported.Checked)
            {
                // The two IsNotNull checks sit in one Or group, so a row passes the group if
                // either one holds.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // Imported rows are those with a non-null content size or a graphic note, and also
                // a method of Imported.
                qualifier.AppendCondition("AttachmentContentSize", DynamicQualifier.ComparisonType.IsNotNull, 0);
                qualifier.AppendCondition("GraphicNoteUid", DynamicQualifier.ComparisonType.IsNotNull, null);
                qualifier.EndGroupCondition();
                qualifier.AppendCondition("AttachmentMethod", "Imported");
            }
            else if (radioMethodLinked.Checked)
            {
                // Linked rows must have exactly zero content size and no graphic note, and also a
                // method of Linked.
                qualifier.AppendCondition("AttachmentContentSize", 0);
                qualifier.AppendCondition("GraphicNoteUid", null);
                qualifier.AppendCondition("AttachmentMethod", "Linked");
            }

            // The start date is inclusive and the end date is exclusive.
            if (_timespanDate.StartDate != null)
                qualifier.AppendCondition("LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanDate.StartDate.Value);
            // Example: a start of day 1 and an end of day 2 match a row changed during day 1, but
            // not one stamped exactly at the start of day 2.
            if (_timespanDate.EndDate != null)
                qualifier.AppendCondition("LastModifiedDate", DynamicQualifier.ComparisonType.LessThan, _timespanDate.EndDate.Value);

            // Each ticked box adds the location name stored on rows, which is not always its
            // display text. The Procedure History box adds Patient Procedure History.
            System.Collections.Generic.List<object> checkBoxList = new System.Collections.Generic.List<object>();
            if (checkPatient.Checked) checkBoxList.Add("Patient");
            if (checkVisit.Checked) checkBoxList.Add("Visit");
            if (checkResponsibleParty.Checked) checkBoxList.Add("Responsible Party");
            if (checkMessage.Checked) checkBoxList.Add("Message");
            if (checkObersvation.Checked) checkBoxList.Add("Observation");
            if (checkDeposit.Checked) checkBoxList.Add("Deposit");
            //CMM changes -> added for Patient Procedure History, Patient Referral and Provider Relation
            if (checkPatientProcedure.Checked) checkBoxList.Add("Patient Procedure History");
            if (checkPatientReferral.Checked) checkBoxList.Add("Patient Referral");
            if (checkProviderRelation.Checked) checkBoxList.Add("Provider Relationship");

            // Nine location boxes exist, so when every one is ticked no location condition is
            // added and rows with any location match. With fewer ticked, the location must equal
            // one of the ticked names. With none ticked, the array passed is empty.
            if (checkBoxList.Count < 9)
            {
                    // Example: with only Patient and Visit ticked, Count is 2, so
                    // AttachmentLocation must equal Patient or Visit.
                    qualifier.AppendMultipleOrCondition(
                        "AttachmentLocation",
                        DynamicQualifier.ComparisonType.Equal,
                        checkBoxList.ToArray()
                        );
            }

            // The file size mode applies only when its box is ticked. Less than means size <= min,
            // Greater than means size > min, and Between means min < size <= max. For example, min
            // 100 and max 500 matches 101 through 500. Both spinners are capped at 100000000, so
            // the int cast cannot overflow.
            if (checkAttachmentFileSize.Checked)
            {
                // Example: in Less than mode with a minimum of 100, rows of size 0 through 100
                // match.
                if (radioFileSizeLessThan.Checked)
                    qualifier.AppendCondition("AttachmentContentSize", DynamicQualifier.ComparisonType.LessThanOrEqual, (int)numFileSizeMin.Value);
                else if (radioFileSizeGreaterThan.Checked)
                    qualifier.AppendCondition("AttachmentContentSize", DynamicQualifier.ComparisonType.GreaterThan, (int)numFileSizeMin.Value);
                else
                {
                    // The two bounds are separate conditions. With a minimum of 500 and a maximum
                    // of 100, no size can satisfy both.
                    qualifier.AppendCondition("AttachmentContentSize", DynamicQualifier.ComparisonType.GreaterThan, (int)numFileSizeMin.Value);
                    qualifier.AppendCondition("AttachmentContentSize", DynamicQualifier.ComparisonType.LessThanOrEqual, (int)numFileSizeMax.Value);
                }
            }

            // Applied again on every search, so a patient fixed at construction stays selected and
            // read-only.
            if (patientGuid != Guid.Empty)
            {
                findPatient.SelectedGuid = patientGuid;
                findPatient.ControlContext.Add("PatientUid", patientGuid);
                findPatient.ReadOnly = true;
            }

            // Runs last, after this filter's own conditions have been appended.
            base.GenerateQualifier(qualifier);
        }

        /// <summary>
        /// The base reset runs first. Then the chained assignment ticks each location box it names
        /// and selects All, so no method condition is added.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            checkPatient.Checked =
                checkVisit.Checked =
                    checkResponsibleParty.Checked =
                        checkMessage.Checked =
                            checkObersvation.Checked =
                                checkDeposit.Checked =
                            radioMethodAll.Checked = true;
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // The row tag is expected to hold an IViewDocumentManagement. The clicked column's
            // label decides the action, and other labels do nothing.
            IViewDocumentManagement iObject = (IViewDocumentManagement)spread.Rows[row].Tag;
            Column c = spread.Columns[column];

            // Attachment Group opens the viewer on the row's group and attachment. Patient opens
            // demographics. File Size goes to GetImageInformation, which can add or remove a grid
            // row.
            if (c.Label == "Attachment Group")
                PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), new object[] { ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, iObject.RelAttachmentGroupUid, iObject.AttachmentUid });
            else if (c.Label == "Patient")
                MainMenu.OpenPatientDemographics(ParentForm, iObject.PatientUid);
            else if (c.Label == "File Size")
                this.GetImageInformation(iObject.AttachmentUid, spread, row);
        }

        /// <summary>
        /// Returns the delegate that FormSearch runs once per selected row. Returning null stops
        /// the action before any row is processed. Reject and Send Documents do all their work
        /// here, up front, and return delegates that change nothing.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            string key;

            key = button.Text;
            // The cases must match the labels built in SetDefinitions. Any other label goes to the
            // base class.
            switch (key)
            {
                case "Import Attachment": return ImportFile;
                case "Compress": return CompressAttachment;
                case "Change Image Format":
                    {
                        // Cancel returns null before any client is opened, so there is nothing to
                        // close for that press.
                        using (FormEdit form = new FormEdit("Compress Image Options", typeof(ControlImageFormat)))
                        {
                            form.IsNew = true;

                            // if user clicked cancel, return
                            if (form.ShowDialog((IWin32Window) this) == DialogResult.Cancel)
                                return null;

                            // Kept in a field because CompressImage is called per row with a fixed
                            // signature and reads the options from here.
                            compressImageProperties = ((ControlImageFormat) form.PrmDOUserControl).ImageProperties;

                            // The image service client is opened once per button run and closed in
                            // HandleButtonClick_End. The database context is set only when the
                            // client is first created.
                            if (_client == null)
                            {
                                // The client is bound to the server URI. SetDBContext then sends
                                // the database name before any row calls the service.
                                _client = WCFConnectionCache.GetClient<IPrmImageUtilities>(
                                    PrmApplication.RuntimeContext.Server.GetURI);
                                WCFConnectionCache.Invoke<IPrmImageUtilities>(service =>
                                                                              service.SetDBContext(
                                                                                  PrmApplication.RuntimeContext.Server.
                                                                                      PrmDatabase), _client);
                            }
                            // The using block disposes the dialog before CompressImage runs, but
                            // the chosen options live on in the field.
                            return CompressImage;
                        }
                    }
                case "Rotate Image":
                    {
                        using (FormEdit form = new FormEdit("Rotate Options", typeof(ControlRotateImage)))
                        {
                            form.IsNew = true;

                            // if user clicked cancel, return
                            if (form.ShowDialog((IWin32Window) this) == DialogResult.Cancel)
                                return null;

                            // Kept in a field for RotateImage, which reads it for every row.
                            rotation = ((ControlRotateImage) form.PrmDOUserControl).Rotation;

                            // This is the same client setup as Change Image Format. RotateImage
                            // needs the client for every file that is not a PDF.
                            if (_client == null)
                            {
                                _client = WCFConnectionCache.GetClient<IPrmImageUtilities>(
                                    PrmApplication.RuntimeContext.Server.GetURI);
                                WCFConnectionCache.Invoke<IPrmImageUtilities>(service =>
                                                                              service.SetDBContext(
                                                                                  PrmApplication.RuntimeContext.Server.
                                                                                      PrmDatabase), _client);
                            }
                            return RotateImage;
                        }
                    }
                case "Reject":
                    {
                        ProcessRejectedAttachment(selectedItems);
                        return RejectDocument;
                    }
                case "Send Documents":
                    {
                        ProcessSendDocument(selectedItems);
                        return SendDocument;
                    }
                default: return base.HandleButtonClick_Begin(button, selectedItems);
            }
        }



        private void ProcessRejectedAttachment(System.Collections.IList selectedItems)
        {
            ControlWarning.HideWarnings = false;
            ControlWarning.Visible = true;

            // Warnings are shown first, so failures collected below are visible. Nothing happens
            // for an empty selection or if the user does not answer Yes.
            if (selectedItems != null && selectedItems.Count > 0)
            {
                // The count is of selected rows. For example, three rows for two attachments say
                // 3, although at most two moves are tried.
                String message = "You have selected " + selectedItems.Count + " attachment(s) to be moved to the rejected folder." + "\r\n\r\nWould you like to continue?";
                
                if (MessageBox.Show(this, message, "Moving Attachments to Rejected Folder", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                // Holds attachment uids already handled, so duplicate rows for one attachment are
                // moved only once. The uid is added before the error check, so an attachment that
                // failed is also not tried again in this run.
                System.Collections.Generic.List<Guid> alreadyMoved = new System.Collections.Generic.List<Guid>();
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    // An item of another type makes this cast throw. A null item is skipped by the
                    // check below.
                    IViewDocumentManagement iObject = (IViewDocumentManagement) selectedItems[i];
                    if (iObject != null && !alreadyMoved.Contains(iObject.AttachmentUid))
                    {
                        // Each attachment gets its own context and its own save, so a failed move
                        // leaves the others' saves untouched.
                        using (var docMgmtContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            string errorMsg = "";
                            // The move is done in docMgmtContext. A failure comes back through
                            // errorMsg, and a non-empty message skips the save.
                            MoveAttachmentToRejected moveToRejectedObj = new MoveAttachmentToRejected(docMgmtContext, iObject.AttachmentUid, out errorMsg);
                            // Recorded whether or not the move reports an error.
                            alreadyMoved.Add(iObject.AttachmentUid);
                            if (!string.IsNullOrEmpty(errorMsg))
                            {
                                ControlWarning.WarningList.AddWarning("Rejected", iObject.AttachmentUid, errorMsg);
                                continue;
                            }
                            // This commits the move for this attachment only. ImportFile uses the
                            // same SaveChanges arguments.
                            docMgmtContext.SaveChanges(true, 30);

                            // need update UnlinkedDocuemntLinking, as the moved attachment may exist in that
                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UnlinkedDocumentLinkingLock), System.Guid.Empty);
                        }
                    }
                }
                ((FormSearch)ParentForm).PerformSearch();
            }
        }



        private void ProcessSendDocument(System.Collections.IList selectedItems)
        {
            // Nothing is sent for a null or empty selection.
            if (selectedItems == null || selectedItems.Count == 0)
                return;

            // The rows, the parent form and the fixed patient uid go to the send service. The uid
            // is Guid.Empty when no patient is fixed. Each failure comes back through
            // OnSendDocumentErrorCallback.
            SendDocumentManagementDocuments.SendDocument(SelectedItemsToIViewDocumentManagement(selectedItems), ParentForm, patientGuid, OnSendDocumentErrorCallback);
        }



        /// <summary>
        /// Every item is cast, so one item of another type makes the whole conversion throw before
        /// anything is sent.
        /// </summary>
        private static IEnumerable<IViewDocumentManagement> SelectedItemsToIViewDocumentManagement(System.Collections.IList selectedItems)
        {
            // Every selected item must be an IViewDocumentManagement, or the cast throws. ToList
            // evaluates the casts immediately.
            return (selectedItems.Cast<object>().Select(obj => (IViewDocumentManagement) obj)).ToList();
        }



        /// <summary>
        /// Reports one failed send as a warning against its attachment. The file name is added to
        /// the text when one is known.
        /// </summary>
        protected virtual void OnSendDocumentErrorCallback(SendAttachmentErrorMessage e)
        {
            ControlWarning.HideWarnings = false;
            ControlWarning.Visible = true;

            // SendType.None gives the caption "Send Document ". Any other type uses
            // SendTypeHelper's text for it.
            string caption = e.SendType == SendType.None ? "Send Document " : SendTypeHelper.AsText(e.SendType);
            // Example: file a.pdf with error text X gives "Send Document a.pdf: X". With no file
            // name, the text is X alone.
            string errMsg = !string.IsNullOrEmpty(e.FileName)
                                ? string.Format("Send Document {0}: {1}", e.FileName, e.ErrorText)
                                : e.ErrorText;

            ControlWarning.WarningList.AddWarning(caption, e.AttachmentUid, errMsg);
        }

        /// <summary>
        /// Runs after every button action. The client is closed and set to null so the next Change
        /// Image Format or Rotate Image click opens a fresh one.
        /// </summary>
        public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
            // The null check matters because Import, Compress, Reject and Send Documents never
            // open a client.
            if (_client != null)
            {
                WCFConnectionCache.DisposeAndCloseClient(_client);
                _client = null;
            }
            
        }



        #endregion

        #region Events

        /// <summary>
        /// The uncompressed option switches both the view and its column layout together.
        /// GenerateQualifier also adds the matching UncompressedAttachmentContentSize condition.
        /// </summary>
        private void checkUncompressed_CheckedChanged(object sender, EventArgs e)
        {
            // The wait cursor is held while the switch happens and is restored when the using
            // block ends.
            using (new PrmCursor(this))
            {
                if (checkUncompressed.Checked)
                {
                    // The next search reads the can-compress view, and the grid uses its matching
                    // column layout.
                    BusinessObject = "ViewDocumentManagementCanCompress";
                    ColumnDefinitionName = "documentmanagementcancompress";
                }
                else
                {
                    BusinessObject = "ViewDocumentManagement";
                    ColumnDefinitionName = "documentmanagement";
                }
            }
        }

        /// <summary>
        /// Enabling the size filter always selects Greater than, so a mode is set from the start.
        /// </summary>
        private void checkAttachmentFileSize_CheckedChanged(object sender, EventArgs e)
        {
            // All five size controls follow the check box. Unticking it disables them but leaves
            // the chosen mode as it was.
            radioFileSizeLessThan.Enabled = checkAttachmentFileSize.Checked;
            radioFileSizeGreaterThan.Enabled = checkAttachmentFileSize.Checked;
            radioFileSizeBetween.Enabled = checkAttachmentFileSize.Checked;
            numFileSizeMax.Enabled = checkAttachmentFileSize.Checked;
            numFileSizeMin.Enabled = checkAttachmentFileSize.Checked;

            if (checkAttachmentFileSize.Checked)
                radioFileSizeGreaterThan.Checked = true;
        }

        /// <summary>
        /// All three size radios share this handler, so it runs for the radio losing the check and
        /// for the one gaining it.
        /// </summary>
        private void radioFileSize_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkAttachmentFileSize.Checked)
            {
                numFileSizeMin.Enabled = false;
                numFileSizeMax.Enabled = false;
            }

            // Between uses both spinners. The other modes use only the minimum.
            if (radioFileSizeBetween.Checked)
            {
                numFileSizeMin.Enabled = true;
                numFileSizeMax.Enabled = true;
            }
            else
            {
                numFileSizeMin.Enabled = true;
                numFileSizeMax.Enabled = false;
            }
        }

        #endregion

        #region Process methods

        /// <summary>
        /// Import delegate for one row. It copies the file's bytes into the database and clears the
        /// stored link. It returns Refresh on success and 0 when the row is skipped or fails.
        /// </summary>
        protected FormSearch.ProcessButtonActions ImportFile(IEntityObject eo,
                                                             PrmSpreadSingleSheetNeo spread,
                                                             int row,
                                                             out string statusCaption)
        {
            IViewDocumentManagement iObject = (IViewDocumentManagement)eo;

            // Only linked rows can be imported. An imported row gets a warning, and 0 means
            // nothing is saved for that row.
            if (iObject.AttachmentMethod == "Imported")
            {
                ControlWarning.WarningList.AddWarning("Import", iObject.AttachmentUid, "The file " + iObject.FileName + " was not linked, therefore it cannot be imported");
                statusCaption = "This attachment is already imported";
                return 0;
            }

            string strPath;
            // If the stored link no longer resolves, the user is asked to locate the file.
            // Cancelling skips the row.
            if (System.IO.File.Exists(iObject.FilePath))
            {
                strPath = iObject.FilePath;
            }
            else
            {
                using (var openFileDialog1 = new PrmOpenFileDialog())
                {
                    openFileDialog1.Title = "Locate the file " + iObject.FileName;
                    openFileDialog1.Filter =
                        "All image files(*.bmp;*.gif;*.jpg;*.jpeg;*.tif;*.tiff;*.png;*.ico;*.emf;*.wmf)|*.bmp;*.gif;*.jpg;*.jpeg;*.tif;*.tiff;*.png;*.ico;*.emf;*.wmf" +
                        "|Tiff files(*.tif;*.tiff)|*.tif;*.tiff" +
                        "|Bitmap files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico" +
                        "|Metafiles(*.emf,*.wmf)|*.emf;*.wmf" +
                        "|Documents(*.doc, *.docx, *.txt)|*.doc;*.docx;*.txt" +
                        "|Video(*.avi,*.mpg)|*.avi;*.mpg" +
                        "|All files(*.*)|*.*";
                    openFileDialog1.FilterIndex = 1;
                    openFileDialog1.RestoreDirectory = true;
                    openFileDialog1.Multiselect = false;
                    // The stored file name is filled in, so the dialog starts from the name the
                    // link held.
                    openFileDialog1.FileName = iObject.FileName;

                    if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                    {
                        statusCaption = "User cancelled the open file dialog";
                        return 0;
                    }

                    strPath = openFileDialog1.FileName;
                }
            }

            // This context is separate from the grid's objectContext, so its save commits only
            // this row's import.
            using (var docMgmtContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                try
                {
                    // OpenRead throws when the file cannot be opened. IOException and its
                    // subclasses are caught below and turned into a warning.
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(strPath))
                    {
                        if (fs == null)
                        {
                            ControlWarning.WarningList.AddWarning("Import", iObject.AttachmentUid, "The file " + strPath + " could not be opened, therefore it cannot be imported");
                            statusCaption = "Could not open the file " + strPath;
                            return 0;
                        }
                        // The attachment is looked up by the row's uid inside the import context,
                        // so the changes below are saved with it.
                        Attachment attachment = new AttachmentFactory(docMgmtContext).FindObject(iObject.AttachmentUid);
                        // Clearing the path and setting the size makes the row count as imported.
                        // The bytes go into a RawAttachment, which is created only when none
                        // exists yet.
                        attachment.FilePath = null;
                        // Example: a 2048-byte file sets AttachmentContentSize to 2048, which
                        // makes the Imported search's non-null size condition true for it.
                        attachment.AttachmentContentSize = (int)fs.Length;
                        RawAttachment rawAttachment = new RawAttachmentFactory(docMgmtContext).FindObject(attachment.AttachmentUid);

                        //We only create a raw attachment Neo Obj for local attachment (Imported ones).  Linked ones don't need a Neo Obj.
                        if (rawAttachment == null)
                        {
                            rawAttachment = new RawAttachmentFactory(docMgmtContext).CreateObject(attachment.AttachmentUid);
                        }
                        // The buffer is sized from the stream length, and all of it is written to
                        // AttachmentContent.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, (int)fs.Length);
                        rawAttachment.AttachmentContent = buffer;
                        // Saved here in a separate context, so the import persists even though
                        // Save is also returned to FormSearch.
                        docMgmtContext.SaveChanges(true, 30);
                        statusCaption = "Successfully imported " + iObject.FileName;
                        return FormSearch.ProcessButtonActions.Refresh;
                    }
                }
                catch (System.IO.IOException e)
                {
                    // Only the exception's type name goes into the warning, not its message.
                    ControlWarning.WarningList.AddWarning("Import", iObject.AttachmentUid, "The file " + strPath + " could not be opened because of " + e.GetType().ToString() + " therefore it cannot be imported");
                    statusCaption = "Could not open the file " + strPath;
                    return 0;
                }
            }
        }

        /// <summary>
        /// Per-row delegate for Reject. It returns 0, the same value the other delegates return for
        /// skipped rows. The grid is searched again at the end of ProcessRejectedAttachment.
        /// </summary>
        protected FormSearch.ProcessButtonActions RejectDocument(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            //Logic only resides at the beginning, ie Processing Rejected Attachment(Neutral version), so we can prompt users for extra confirmation.
            statusText = "";
            return 0;
        }


        /// <summary>
        /// Per-row delegate for Send Documents. The send already ran in ProcessSendDocument, so
        /// each row returns 0 with empty status text.
        /// </summary>
        protected FormSearch.ProcessButtonActions SendDocument(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            //Logic only resides at the beginning, ie Processing Send Document.
            statusText = "";
            return 0;
        }


        /// <summary>
        /// Runs the CompressAttachment server task for one attachment and turns its bool result
        /// into a warning or a Refresh.
        /// </summary>
        protected FormSearch.ProcessButtonActions CompressAttachment(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusCaption)
        {
            bool processed = false;
            IViewDocumentManagement iObject = (IViewDocumentManagement)eo;

            try
            {
                // The server task's result is cast to bool. False means nothing was compressed,
                // and the warning wording depends on whether the row was imported or linked.
                processed = (bool)Framework.Service.SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server, typeof(CompressAttachment), new object[] { iObject.AttachmentUid });

                if (!processed)
                {
                    if (iObject.AttachmentMethod == "Imported")
                        controlWarning.WarningList.AddWarning("Compression", iObject.AttachmentUid, "No compression was specified for the file " + iObject.FileName);
                    else
                        controlWarning.WarningList.AddWarning("Compression", iObject.AttachmentUid, "The specified file " + iObject.FileName + " was linked and therefore cannot be compressed");
                }
            }
            catch (Framework.Exceptions.WarningException ex)
            {
                // The warning is keyed by the uid carried on the exception, not by the row's own
                // uid.
                controlWarning.WarningList.AddWarning("Compression", ex.Uid, ex.Message);
            }

            statusCaption = (processed ? "Successfully compressed " : " Did not compress") + iObject.FileName;

            // Refresh is returned only when the task returned true. A caught warning leaves
            // processed false, so it returns 0.
            return processed ? FormSearch.ProcessButtonActions.Refresh : 0;
        }

        /// <summary>
        /// Change Image Format delegate for one row. It needs _client and compressImageProperties,
        /// which HandleButtonClick_Begin sets before any row runs.
        /// </summary>
        protected FormSearch.ProcessButtonActions CompressImage(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            IViewDocumentManagement iObject = (IViewDocumentManagement)eo;
            // statusText is set first, so the same text is returned whether the row converts, is
            // skipped or fails.
            statusText = "Changing image format " + iObject.AttachmentName + " (" + iObject.FileName + ")";

            // Linked rows are skipped with a warning, because only imported content can be
            // converted.
            if (iObject.IsLinked)
            {
                controlWarning.WarningList.AddWarning("Compress", iObject.AttachmentUid, "Cannot change image format (" + iObject.FileName + ") because of it is Linked and not Imported");
                return 0;
            }

            try
            {
                // Uses the client and options set up when the Change Image Format button was
                // clicked.
                _client.Channel.ConvertImage(iObject.AttachmentUid, compressImageProperties);

                return FormSearch.ProcessButtonActions.Refresh;
            }
            catch (Framework.Exceptions.WarningException e)
            {
                controlWarning.WarningList.AddWarning("Compress", iObject.AttachmentUid, "Cannot change image format (" + iObject.FileName + ") because of " + e.Message);
                return 0;
            }
            catch (ImageException e)
            {
                controlWarning.WarningList.AddWarning("Compress", iObject.AttachmentUid, "Cannot change image format (" + iObject.FileName + ") because of " + e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Rotate Image delegate for one row. It uses the rotation field and, for files that are
        /// not PDFs, the client opened in HandleButtonClick_Begin.
        /// </summary>
        protected FormSearch.ProcessButtonActions RotateImage(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            IViewDocumentManagement iObject = (IViewDocumentManagement)eo;
            // The status text is fixed before any check, so skipped and failed rows report the
            // same text.
            statusText = "Rotating the image " + iObject.AttachmentName + " (" + iObject.FileName + ")";

            if (iObject.IsLinked)
            {
                controlWarning.WarningList.AddWarning("Rotate", iObject.AttachmentUid, "Cannot rotate the image format (" + iObject.FileName + ") because of it is Linked and not Imported");
                return 0;
            }

            try
            {
                // Matches the extension with or without the dot, ignoring case. For example "PDF"
                // and ".pdf" both go to the PDF rotation task, and "tif" goes to the image
                // service.
                if (String.Compare(iObject.FileExtension,"pdf",true) == 0 || String.Compare(iObject.FileExtension,".pdf",true) == 0)
                {
                    // PDFs go to the PrmPDF RotateDocument server task instead of the image
                    // service. Its bool result is not read, so only an exception marks a failure.
                    cyviRix.Framework.Service.SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(PrmApplication.RuntimeContext.Server, typeof(PrmPDF), "RotateDocument", new object[] { iObject.AttachmentUid, rotation });
                }
                else
                {
                    _client.Channel.RotateImage(iObject.AttachmentUid, rotation);
                }
                return FormSearch.ProcessButtonActions.Refresh;
            }
            catch (Framework.Exceptions.WarningException e)
            {
                // FullErrorMessage is used here, while CompressImage uses only e.Message.
                controlWarning.WarningList.AddWarning("Rotate", iObject.AttachmentUid, "Cannot rotate image format (" + iObject.FileName + ") because of " + Framework.Exceptions.ErrorMessage.FullErrorMessage(e));
                return 0;
            }
            catch (ImageException e)
            {
                controlWarning.WarningList.AddWarning("Rotate", iObject.AttachmentUid, "Cannot rotate image format (" + iObject.FileName + ") because of " + Framework.Exceptions.ErrorMessage.FullErrorMessage(e));
                return 0;
            }
            catch (Exception e)
            {
                controlWarning.WarningList.AddWarning("Rotate", iObject.AttachmentUid, "Cannot rotate image format (" + iObject.FileName + ") because of general exception " + Framework.Exceptions.ErrorMessage.FullErrorMessage(e));
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Any AttachmentGroup update notification reruns the parent FormSearch's search. The
        /// arguments are not read.
        /// </summary>
        private void attachmentGroupUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            ((FormSearch)ParentForm).PerformSearch();
        }

        /// <summary>
        /// Unsubscribes from group updates and closes any image service client still open before
        /// the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handler is removed by passing this instance, while SetDefinitions subscribed
                // the attachmentGroupUpdated method.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(AttachmentGroup), this);

                if (components != null)
                    components.Dispose();

                if (_client != null)
                    WCFConnectionCache.DisposeAndCloseClient(_client);

            }
            base.Dispose(disposing);
        }
        #region Designer generated...

        /// <summary>
        /// Creates and lays out the filter controls. Both constructors call it before
        /// SetDefinitions, which needs findPatient to exist. It starts with all nine location boxes
        /// ticked and All selected. Both size spinners start disabled, step by 100 and are capped
        /// at 100000000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFileExtension = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFileExtension = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupAttachmentLocation = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkPatientProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkPatientReferral = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkProviderRelation = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkObersvation = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupAttachmentMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioMethodLinked = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioMethodImported = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioMethodAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupAttachmentSize = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkAttachmentFileSize = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.numFileSizeMax = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelFileSizeAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numFileSizeMin = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.radioFileSizeBetween = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioFileSizeGreaterThan = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioFileSizeLessThan = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textAttachmentGroupName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelAttachmentGroupName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUncompressed = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._timespanDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._labelTimeSpan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).BeginInit();
            this.groupAttachmentLocation.SuspendLayout();
            this.groupAttachmentMethod.SuspendLayout();
            this.groupAttachmentSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSizeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSizeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttachmentGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.Location = new System.Drawing.Point(264, 203);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(3, 202);
            // 
            // labelPatient
            // 
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(3, 5);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(52, 17);
            this.labelPatient.TabIndex = 438;
            this.labelPatient.Text = "Patient";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Label = this.labelPatient;
            this.findPatient.Location = new System.Drawing.Point(173, 3);
            this.findPatient.Margin = new System.Windows.Forms.Padding(20);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(303, 24);
            this.findPatient.TabIndex = 439;
            this.findPatient.ToolTipText = "";
            // 
            // labelAttachmentType
            // 
            this.labelAttachmentType.AutoSize = true;
            this.labelAttachmentType.Location = new System.Drawing.Point(3, 36);
            this.labelAttachmentType.Name = "labelAttachmentType";
            this.labelAttachmentType.Size = new System.Drawing.Size(115, 17);
            this.labelAttachmentType.TabIndex = 440;
            this.labelAttachmentType.Text = "Attachment Type";
            this.labelAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAttachmentType
            // 
            this.findAttachmentType.BackColor = System.Drawing.Color.White;
            this.findAttachmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAttachmentType.ColumnName = "AttachmentTypeUid";
            this.findAttachmentType.ControlContextKey = "AttachmentTypeUid";
            this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.Label = this.labelAttachmentType;
            this.findAttachmentType.Location = new System.Drawing.Point(173, 34);
            this.findAttachmentType.Margin = new System.Windows.Forms.Padding(20);
            this.findAttachmentType.Name = "findAttachmentType";
            this.findAttachmentType.Size = new System.Drawing.Size(303, 24);
            this.findAttachmentType.TabIndex = 441;
            this.findAttachmentType.ToolTipText = "";
            // 
            // labelFileExtension
            // 
            this.labelFileExtension.AutoSize = true;
            this.labelFileExtension.Location = new System.Drawing.Point(319, 96);
            this.labelFileExtension.Name = "labelFileExtension";
            this.labelFileExtension.Size = new System.Drawing.Size(69, 17);
            this.labelFileExtension.TabIndex = 442;
            this.labelFileExtension.Text = "Extension";
            this.labelFileExtension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFileExtension
            // 
            this.textFileExtension.ControlContextKey = "FileExtension";
            this.textFileExtension.Location = new System.Drawing.Point(390, 94);
            this.textFileExtension.Mask = null;
            this.textFileExtension.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textFileExtension.Name = "textFileExtension";
            this.textFileExtension.OnEnterValue = null;
            this.textFileExtension.Padding = new System.Windows.Forms.Padding(4);
            this.textFileExtension.Size = new System.Drawing.Size(85, 22);
            this.textFileExtension.TabIndex = 443;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(3, 96);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(71, 17);
            this.labelFileName.TabIndex = 444;
            this.labelFileName.Text = "File Name";
            this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFileName
            // 
            this.textFileName.ControlContextKey = "FileName";
            this.textFileName.Location = new System.Drawing.Point(97, 94);
            this.textFileName.Mask = null;
            this.textFileName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textFileName.Name = "textFileName";
            this.textFileName.OnEnterValue = null;
            this.textFileName.Padding = new System.Windows.Forms.Padding(4);
            this.textFileName.Size = new System.Drawing.Size(218, 22);
            this.textFileName.TabIndex = 445;
            // 
            // groupAttachmentLocation
            // 
            this.groupAttachmentLocation.Controls.Add(this.checkPatientProcedure);
            this.groupAttachmentLocation.Controls.Add(this.checkPatientReferral);
            this.groupAttachmentLocation.Controls.Add(this.checkProviderRelation);
            this.groupAttachmentLocation.Controls.Add(this.checkDeposit);
            this.groupAttachmentLocation.Controls.Add(this.checkObersvation);
            this.groupAttachmentLocation.Controls.Add(this.checkMessage);
            this.groupAttachmentLocation.Controls.Add(this.checkResponsibleParty);
            this.groupAttachmentLocation.Controls.Add(this.checkVisit);
            this.groupAttachmentLocation.Controls.Add(this.checkPatient);
            this.groupAttachmentLocation.Location = new System.Drawing.Point(485, 70);
            this.groupAttachmentLocation.Name = "groupAttachmentLocation";
            this.groupAttachmentLocation.Size = new System.Drawing.Size(411, 105);
            this.groupAttachmentLocation.TabIndex = 448;
            this.groupAttachmentLocation.TabStop = false;
            this.groupAttachmentLocation.Text = " Attachment Location ";
            // 
            // checkPatientProcedure
            // 
            this.checkPatientProcedure.Actions = null;
            this.checkPatientProcedure.AutoSize = true;
            this.checkPatientProcedure.Checked = true;
            this.checkPatientProcedure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPatientProcedure.ColumnName = null;
            this.checkPatientProcedure.ControlContextKey = null;
            this.checkPatientProcedure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPatientProcedure.Location = new System.Drawing.Point(92, 75);
            this.checkPatientProcedure.Name = "checkPatientProcedure";
            this.checkPatientProcedure.Size = new System.Drawing.Size(144, 21);
            this.checkPatientProcedure.TabIndex = 8;
            this.checkPatientProcedure.Text = "Procedure History";
            this.checkPatientProcedure.ToolTipText = "Patient Procedure Hsitory";
            this.checkPatientProcedure.UseVisualStyleBackColor = true;
            // 
            // checkPatientReferral
            // 
            this.checkPatientReferral.Actions = null;
            this.checkPatientReferral.AutoSize = true;
            this.checkPatientReferral.Checked = true;
            this.checkPatientReferral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPatientReferral.ColumnName = null;
            this.checkPatientReferral.ControlContextKey = null;
            this.checkPatientReferral.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPatientReferral.Location = new System.Drawing.Point(261, 75);
            this.checkPatientReferral.Name = "checkPatientReferral";
            this.checkPatientReferral.Size = new System.Drawing.Size(129, 21);
            this.checkPatientReferral.TabIndex = 7;
            this.checkPatientReferral.Text = "Patient Referral";
            this.checkPatientReferral.UseVisualStyleBackColor = true;
            // 
            // checkProviderRelation
            // 
            this.checkProviderRelation.Actions = null;
            this.checkProviderRelation.AutoSize = true;
            this.checkProviderRelation.Checked = true;
            this.checkProviderRelation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkProviderRelation.ColumnName = null;
            this.checkProviderRelation.ControlContextKey = null;
            this.checkProviderRelation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkProviderRelation.Location = new System.Drawing.Point(92, 49);
            this.checkProviderRelation.Name = "checkProviderRelation";
            this.checkProviderRelation.Size = new System.Drawing.Size(165, 21);
            this.checkProviderRelation.TabIndex = 6;
            this.checkProviderRelation.Text = "Provider Relationship";
            this.checkProviderRelation.ToolTipText = "Provider Relationship";
            this.checkProviderRelation.UseVisualStyleBackColor = true;
            // 
            // checkDeposit
            // 
            this.checkDeposit.Actions = null;
            this.checkDeposit.AutoSize = true;
            this.checkDeposit.Checked = true;
            this.checkDeposit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDeposit.ColumnName = null;
            this.checkDeposit.ControlContextKey = null;
            this.checkDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkDeposit.Location = new System.Drawing.Point(8, 75);
            this.checkDeposit.Name = "checkDeposit";
            this.checkDeposit.Size = new System.Drawing.Size(78, 21);
            this.checkDeposit.TabIndex = 5;
            this.checkDeposit.Text = "Deposit";
            this.checkDeposit.UseVisualStyleBackColor = true;
            // 
            // checkObersvation
            // 
            this.checkObersvation.Actions = null;
            this.checkObersvation.AutoSize = true;
            this.checkObersvation.Checked = true;
            this.checkObersvation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkObersvation.ColumnName = null;
            this.checkObersvation.ControlContextKey = null;
            this.checkObersvation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkObersvation.Location = new System.Drawing.Point(92, 23);
            this.checkObersvation.Name = "checkObersvation";
            this.checkObersvation.Size = new System.Drawing.Size(107, 21);
            this.checkObersvation.TabIndex = 4;
            this.checkObersvation.Text = "Observation";
            this.checkObersvation.UseVisualStyleBackColor = true;
            // 
            // checkMessage
            // 
            this.checkMessage.Actions = null;
            this.checkMessage.AutoSize = true;
            this.checkMessage.Checked = true;
            this.checkMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMessage.ColumnName = null;
            this.checkMessage.ControlContextKey = null;
            this.checkMessage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkMessage.Location = new System.Drawing.Point(261, 23);
            this.checkMessage.Name = "checkMessage";
            this.checkMessage.Size = new System.Drawing.Size(87, 21);
            this.checkMessage.TabIndex = 3;
            this.checkMessage.Text = "Message";
            this.checkMessage.UseVisualStyleBackColor = true;
            // 
            // checkResponsibleParty
            // 
            this.checkResponsibleParty.Actions = null;
            this.checkResponsibleParty.AutoSize = true;
            this.checkResponsibleParty.Checked = true;
            this.checkResponsibleParty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkResponsibleParty.ColumnName = null;
            this.checkResponsibleParty.ControlContextKey = null;
            this.checkResponsibleParty.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkResponsibleParty.Location = new System.Drawing.Point(261, 49);
            this.checkResponsibleParty.Name = "checkResponsibleParty";
            this.checkResponsibleParty.Size = new System.Drawing.Size(145, 21);
            this.checkResponsibleParty.TabIndex = 2;
            this.checkResponsibleParty.Text = "Responsible Party";
            this.checkResponsibleParty.UseVisualStyleBackColor = true;
            // 
            // checkVisit
            // 
            this.checkVisit.Actions = null;
            this.checkVisit.AutoSize = true;
            this.checkVisit.Checked = true;
            this.checkVisit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkVisit.ColumnName = null;
            this.checkVisit.ControlContextKey = null;
            this.checkVisit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkVisit.Location = new System.Drawing.Point(8, 49);
            this.checkVisit.Name = "checkVisit";
            this.checkVisit.Size = new System.Drawing.Size(56, 21);
            this.checkVisit.TabIndex = 1;
            this.checkVisit.Text = "Visit";
            this.checkVisit.UseVisualStyleBackColor = true;
            // 
            // checkPatient
            // 
            this.checkPatient.Actions = null;
            this.checkPatient.AutoSize = true;
            this.checkPatient.Checked = true;
            this.checkPatient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPatient.ColumnName = null;
            this.checkPatient.ControlContextKey = null;
            this.checkPatient.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPatient.Location = new System.Drawing.Point(8, 23);
            this.checkPatient.Name = "checkPatient";
            this.checkPatient.Size = new System.Drawing.Size(74, 21);
            this.checkPatient.TabIndex = 0;
            this.checkPatient.Text = "Patient";
            this.checkPatient.UseVisualStyleBackColor = true;
            // 
            // groupAttachmentMethod
            // 
            this.groupAttachmentMethod.Controls.Add(this.radioMethodLinked);
            this.groupAttachmentMethod.Controls.Add(this.radioMethodImported);
            this.groupAttachmentMethod.Controls.Add(this.radioMethodAll);
            this.groupAttachmentMethod.Location = new System.Drawing.Point(485, 2);
            this.groupAttachmentMethod.Name = "groupAttachmentMethod";
            this.groupAttachmentMethod.Size = new System.Drawing.Size(411, 56);
            this.groupAttachmentMethod.TabIndex = 449;
            this.groupAttachmentMethod.TabStop = false;
            this.groupAttachmentMethod.Text = "Attachment Method";
            // 
            // radioMethodLinked
            // 
            this.radioMethodLinked.Actions = null;
            this.radioMethodLinked.AllowModifiedEvent = false;
            this.radioMethodLinked.AutoSize = true;
            this.radioMethodLinked.AutoUseParentDataObject = false;
            this.radioMethodLinked.ColumnName = null;
            this.radioMethodLinked.ColumnValue = null;
            this.radioMethodLinked.ControlContextKey = null;
            this.radioMethodLinked.Location = new System.Drawing.Point(288, 23);
            this.radioMethodLinked.Name = "radioMethodLinked";
            this.radioMethodLinked.Size = new System.Drawing.Size(74, 22);
            this.radioMethodLinked.TabIndex = 2;
            this.radioMethodLinked.Text = "Linked";
            this.radioMethodLinked.UseVisualStyleBackColor = true;
            // 
            // radioMethodImported
            // 
            this.radioMethodImported.Actions = null;
            this.radioMethodImported.AllowModifiedEvent = false;
            this.radioMethodImported.AutoSize = true;
            this.radioMethodImported.AutoUseParentDataObject = false;
            this.radioMethodImported.ColumnName = null;
            this.radioMethodImported.ColumnValue = null;
            this.radioMethodImported.ControlContextKey = null;
            this.radioMethodImported.Location = new System.Drawing.Point(151, 23);
            this.radioMethodImported.Name = "radioMethodImported";
            this.radioMethodImported.Size = new System.Drawing.Size(87, 22);
            this.radioMethodImported.TabIndex = 1;
            this.radioMethodImported.Text = "Imported";
            this.radioMethodImported.UseVisualStyleBackColor = true;
            // 
            // radioMethodAll
            // 
            this.radioMethodAll.Actions = null;
            this.radioMethodAll.AllowModifiedEvent = false;
            this.radioMethodAll.AutoSize = true;
            this.radioMethodAll.AutoUseParentDataObject = false;
            this.radioMethodAll.Checked = true;
            this.radioMethodAll.ColumnName = null;
            this.radioMethodAll.ColumnValue = null;
            this.radioMethodAll.ControlContextKey = null;
            this.radioMethodAll.Location = new System.Drawing.Point(49, 23);
            this.radioMethodAll.Name = "radioMethodAll";
            this.radioMethodAll.Size = new System.Drawing.Size(47, 22);
            this.radioMethodAll.TabIndex = 0;
            this.radioMethodAll.TabStop = true;
            this.radioMethodAll.Text = "All";
            this.radioMethodAll.UseVisualStyleBackColor = true;
            // 
            // groupAttachmentSize
            // 
            this.groupAttachmentSize.Controls.Add(this.checkAttachmentFileSize);
            this.groupAttachmentSize.Controls.Add(this.numFileSizeMax);
            this.groupAttachmentSize.Controls.Add(this.labelFileSizeAnd);
            this.groupAttachmentSize.Controls.Add(this.numFileSizeMin);
            this.groupAttachmentSize.Controls.Add(this.radioFileSizeBetween);
            this.groupAttachmentSize.Controls.Add(this.radioFileSizeGreaterThan);
            this.groupAttachmentSize.Controls.Add(this.radioFileSizeLessThan);
            this.groupAttachmentSize.Location = new System.Drawing.Point(356, 181);
            this.groupAttachmentSize.Name = "groupAttachmentSize";
            this.groupAttachmentSize.Size = new System.Drawing.Size(541, 51);
            this.groupAttachmentSize.TabIndex = 450;
            this.groupAttachmentSize.TabStop = false;
            // 
            // checkAttachmentFileSize
            // 
            this.checkAttachmentFileSize.Actions = null;
            this.checkAttachmentFileSize.AutoSize = true;
            this.checkAttachmentFileSize.ColumnName = null;
            this.checkAttachmentFileSize.ControlContextKey = null;
            this.checkAttachmentFileSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAttachmentFileSize.Location = new System.Drawing.Point(13, 0);
            this.checkAttachmentFileSize.Name = "checkAttachmentFileSize";
            this.checkAttachmentFileSize.Size = new System.Drawing.Size(158, 21);
            this.checkAttachmentFileSize.TabIndex = 6;
            this.checkAttachmentFileSize.Text = "Attachment File Size";
            this.checkAttachmentFileSize.UseVisualStyleBackColor = true;
            this.checkAttachmentFileSize.CheckedChanged += new System.EventHandler(this.checkAttachmentFileSize_CheckedChanged);
            // 
            // numFileSizeMax
            // 
            this.numFileSizeMax.ColumnName = null;
            this.numFileSizeMax.ControlContextKey = null;
            this.numFileSizeMax.Enabled = false;
            this.numFileSizeMax.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numFileSizeMax.IsZeroValidValue = false;
            this.numFileSizeMax.Location = new System.Drawing.Point(438, 19);
            this.numFileSizeMax.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numFileSizeMax.Name = "numFileSizeMax";
            this.numFileSizeMax.Size = new System.Drawing.Size(74, 22);
            this.numFileSizeMax.TabIndex = 5;
            this.numFileSizeMax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelFileSizeAnd
            // 
            this.labelFileSizeAnd.AutoSize = true;
            this.labelFileSizeAnd.Location = new System.Drawing.Point(405, 21);
            this.labelFileSizeAnd.Name = "labelFileSizeAnd";
            this.labelFileSizeAnd.Size = new System.Drawing.Size(32, 17);
            this.labelFileSizeAnd.TabIndex = 4;
            this.labelFileSizeAnd.Text = "and";
            this.labelFileSizeAnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFileSizeMin
            // 
            this.numFileSizeMin.ColumnName = null;
            this.numFileSizeMin.ControlContextKey = null;
            this.numFileSizeMin.Enabled = false;
            this.numFileSizeMin.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numFileSizeMin.IsZeroValidValue = false;
            this.numFileSizeMin.Location = new System.Drawing.Point(327, 19);
            this.numFileSizeMin.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numFileSizeMin.Name = "numFileSizeMin";
            this.numFileSizeMin.Size = new System.Drawing.Size(74, 22);
            this.numFileSizeMin.TabIndex = 3;
            this.numFileSizeMin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // radioFileSizeBetween
            // 
            this.radioFileSizeBetween.Actions = null;
            this.radioFileSizeBetween.AllowModifiedEvent = false;
            this.radioFileSizeBetween.AutoSize = true;
            this.radioFileSizeBetween.AutoUseParentDataObject = false;
            this.radioFileSizeBetween.ColumnName = null;
            this.radioFileSizeBetween.ColumnValue = null;
            this.radioFileSizeBetween.ControlContextKey = null;
            this.radioFileSizeBetween.Location = new System.Drawing.Point(232, 20);
            this.radioFileSizeBetween.Name = "radioFileSizeBetween";
            this.radioFileSizeBetween.Size = new System.Drawing.Size(86, 22);
            this.radioFileSizeBetween.TabIndex = 2;
            this.radioFileSizeBetween.Text = "Between";
            this.radioFileSizeBetween.UseVisualStyleBackColor = true;
            this.radioFileSizeBetween.CheckedChanged += new System.EventHandler(this.radioFileSize_CheckedChanged);
            // 
            // radioFileSizeGreaterThan
            // 
            this.radioFileSizeGreaterThan.Actions = null;
            this.radioFileSizeGreaterThan.AllowModifiedEvent = false;
            this.radioFileSizeGreaterThan.AutoSize = true;
            this.radioFileSizeGreaterThan.AutoUseParentDataObject = false;
            this.radioFileSizeGreaterThan.ColumnName = null;
            this.radioFileSizeGreaterThan.ColumnValue = null;
            this.radioFileSizeGreaterThan.ControlContextKey = null;
            this.radioFileSizeGreaterThan.Enabled = false;
            this.radioFileSizeGreaterThan.Location = new System.Drawing.Point(117, 20);
            this.radioFileSizeGreaterThan.Name = "radioFileSizeGreaterThan";
            this.radioFileSizeGreaterThan.Size = new System.Drawing.Size(113, 22);
            this.radioFileSizeGreaterThan.TabIndex = 1;
            this.radioFileSizeGreaterThan.TabStop = true;
            this.radioFileSizeGreaterThan.Text = "Greater than";
            this.radioFileSizeGreaterThan.UseVisualStyleBackColor = true;
            this.radioFileSizeGreaterThan.CheckedChanged += new System.EventHandler(this.radioFileSize_CheckedChanged);
            // 
            // radioFileSizeLessThan
            // 
            this.radioFileSizeLessThan.Actions = null;
            this.radioFileSizeLessThan.AllowModifiedEvent = false;
            this.radioFileSizeLessThan.AutoSize = true;
            this.radioFileSizeLessThan.AutoUseParentDataObject = false;
            this.radioFileSizeLessThan.ColumnName = null;
            this.radioFileSizeLessThan.ColumnValue = null;
            this.radioFileSizeLessThan.ControlContextKey = null;
            this.radioFileSizeLessThan.Enabled = false;
            this.radioFileSizeLessThan.Location = new System.Drawing.Point(20, 20);
            this.radioFileSizeLessThan.Name = "radioFileSizeLessThan";
            this.radioFileSizeLessThan.Size = new System.Drawing.Size(94, 22);
            this.radioFileSizeLessThan.TabIndex = 0;
            this.radioFileSizeLessThan.TabStop = true;
            this.radioFileSizeLessThan.Text = "Less than";
            this.radioFileSizeLessThan.UseVisualStyleBackColor = true;
            this.radioFileSizeLessThan.CheckedChanged += new System.EventHandler(this.radioFileSize_CheckedChanged);
            // 
            // textAttachmentGroupName
            // 
            this.textAttachmentGroupName.ControlContextKey = "FileName";
            this.textAttachmentGroupName.Location = new System.Drawing.Point(173, 65);
            this.textAttachmentGroupName.Mask = null;
            this.textAttachmentGroupName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textAttachmentGroupName.Name = "textAttachmentGroupName";
            this.textAttachmentGroupName.OnEnterValue = null;
            this.textAttachmentGroupName.Padding = new System.Windows.Forms.Padding(4);
            this.textAttachmentGroupName.Size = new System.Drawing.Size(303, 22);
            this.textAttachmentGroupName.TabIndex = 452;
            // 
            // labelAttachmentGroupName
            // 
            this.labelAttachmentGroupName.AutoSize = true;
            this.labelAttachmentGroupName.Location = new System.Drawing.Point(3, 67);
            this.labelAttachmentGroupName.Name = "labelAttachmentGroupName";
            this.labelAttachmentGroupName.Size = new System.Drawing.Size(164, 17);
            this.labelAttachmentGroupName.TabIndex = 451;
            this.labelAttachmentGroupName.Text = "Attachment Group Name";
            this.labelAttachmentGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUncompressed
            // 
            this.checkUncompressed.Actions = null;
            this.checkUncompressed.AutoSize = true;
            this.checkUncompressed.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUncompressed.Location = new System.Drawing.Point(6, 157);
            this.checkUncompressed.Name = "checkUncompressed";
            this.checkUncompressed.Size = new System.Drawing.Size(394, 21);
            this.checkUncompressed.TabIndex = 453;
            this.checkUncompressed.Text = "Only include uncompressed Files that can be compressed";
            this.checkUncompressed.UseVisualStyleBackColor = true;
            this.checkUncompressed.CheckedChanged += new System.EventHandler(this.checkUncompressed_CheckedChanged);
            // 
            // _timespanDate
            // 
            this._timespanDate.BackColor = System.Drawing.Color.White;
            this._timespanDate.ColumnName = "LastModifiedDate";
            this._timespanDate.ControlContextKey = "LastModifiedDate";
            this._timespanDate.DateColumnName = null;
            this._timespanDate.DateOnly = true;
            this._timespanDate.Label = this._labelTimeSpan;
            this._timespanDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanDate.LabelText = null;
            this._timespanDate.Location = new System.Drawing.Point(97, 123);
            this._timespanDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDate.Name = "_timespanDate";
            this._timespanDate.Required = false;
            this._timespanDate.ShowDates = false;
            this._timespanDate.Size = new System.Drawing.Size(218, 23);
            this._timespanDate.TabIndex = 455;
            // 
            // _labelTimeSpan
            // 
            this._labelTimeSpan.AutoSize = true;
            this._labelTimeSpan.Location = new System.Drawing.Point(3, 125);
            this._labelTimeSpan.Name = "_labelTimeSpan";
            this._labelTimeSpan.Size = new System.Drawing.Size(38, 17);
            this._labelTimeSpan.TabIndex = 454;
            this._labelTimeSpan.Text = "Date";
            this._labelTimeSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlDocumentManagementFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._labelTimeSpan);
            this.Controls.Add(this.checkUncompressed);
            this.Controls.Add(this.textAttachmentGroupName);
            this.Controls.Add(this.labelAttachmentGroupName);
            this.Controls.Add(this.groupAttachmentSize);
            this.Controls.Add(this.groupAttachmentMethod);
            this.Controls.Add(this.groupAttachmentLocation);
            this.Controls.Add(this.textFileName);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelPatient);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.textFileExtension);
            this.Controls.Add(this.findAttachmentType);
            this.Controls.Add(this.labelAttachmentType);
            this.Controls.Add(this.labelFileExtension);
            this.Controls.Add(this._timespanDate);
            this.Name = "ControlDocumentManagementFilter";
            this.Size = new System.Drawing.Size(904, 239);
            this.Controls.SetChildIndex(this._timespanDate, 0);
            this.Controls.SetChildIndex(this.labelFileExtension, 0);
            this.Controls.SetChildIndex(this.labelAttachmentType, 0);
            this.Controls.SetChildIndex(this.findAttachmentType, 0);
            this.Controls.SetChildIndex(this.textFileExtension, 0);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.labelPatient, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelFileName, 0);
            this.Controls.SetChildIndex(this.textFileName, 0);
            this.Controls.SetChildIndex(this.groupAttachmentLocation, 0);
            this.Controls.SetChildIndex(this.groupAttachmentMethod, 0);
            this.Controls.SetChildIndex(this.groupAttachmentSize, 0);
            this.Controls.SetChildIndex(this.labelAttachmentGroupName, 0);
            this.Controls.SetChildIndex(this.textAttachmentGroupName, 0);
            this.Controls.SetChildIndex(this.checkUncompressed, 0);
            this.Controls.SetChildIndex(this._labelTimeSpan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).EndInit();
            this.groupAttachmentLocation.ResumeLayout(false);
            this.groupAttachmentLocation.PerformLayout();
            this.groupAttachmentMethod.ResumeLayout(false);
            this.groupAttachmentMethod.PerformLayout();
            this.groupAttachmentSize.ResumeLayout(false);
            this.groupAttachmentSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSizeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSizeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttachmentGroupName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private PrmLabel labelPatient;
        private FindTextControl findPatient;
        private PrmLabel labelAttachmentType;
        private FindTextControl findAttachmentType;
        private PrmLabel labelFileExtension;
        private PrmTextBox textFileExtension;
        private PrmLabel labelFileName;
        private PrmTextBox textFileName;
        /// <summary>
        /// Holds the nine location boxes whose ticked count GenerateQualifier compares with 9.
        /// </summary>
        private PrmGroupBox groupAttachmentLocation;
        private PrmCheckBox checkObersvation;
        private PrmCheckBox checkMessage;
        private PrmCheckBox checkResponsibleParty;
        private PrmCheckBox checkVisit;
        private PrmCheckBox checkPatient;
        private PrmGroupBox groupAttachmentMethod;
        private PrmGroupBox groupAttachmentSize;
        private PrmRadioButton radioFileSizeGreaterThan;
        private PrmRadioButton radioFileSizeLessThan;
        /// <summary>
        /// Read only in Between mode, where its value is cast to int for the upper bound.
        /// </summary>
        private PrmNumericUpDown numFileSizeMax;
        private PrmLabel labelFileSizeAnd;
        /// <summary>
        /// Holds the single bound for Less than and Greater than, and the lower bound for Between.
        /// </summary>
        private PrmNumericUpDown numFileSizeMin;
        private PrmRadioButton radioFileSizeBetween;
        private PrmCheckBox checkAttachmentFileSize;
        private PrmRadioButton radioMethodLinked;
        private PrmRadioButton radioMethodImported;
        private PrmRadioButton radioMethodAll;
        private PrmTextBox textAttachmentGroupName;
        private PrmLabel labelAttachmentGroupName;
        private PrmCheckBox checkUncompressed;
        private PrmCheckBox checkDeposit;
        /// <summary>
        /// StartDate and EndDate are nullable, and a null leaves that side of the range open.
        /// </summary>
        private ControlTimespan _timespanDate;
        private PrmLabel _labelTimeSpan;

        /// <summary>
        /// Like the other location boxes, these start ticked, and each adds its own location name
        /// in GenerateQualifier.
        /// </summary>
        private PrmCheckBox checkPatientProcedure;
        private PrmCheckBox checkPatientReferral;
        private PrmCheckBox checkProviderRelation;
    }
}
