/*
 * Builds and drives a screen that links scanned documents to a deposit, patient, patient photo,
 * visit or SP/SO, showing the existing links in a spreadsheet grid. OnLoad creates the object
 * context, then InitialMe lays out the grid in InitialScreen, fills it through LoadSpread and
 * ReadRelAttachmentGroupTable, and sets the form caption from DeleteSourceFiles. The radio-button
 * handlers switch which pickers are enabled and required for each link target. The selection
 * handlers copy picked values into shared fields such as mPatientGuid, mVisitGuid, mSPSOGuid and
 * mTypeGuid. The factories created in LoadSpread are reused later, so LoadSpread must run before
 * findSPSO_SelectionChanged queries observation orders.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : PrmDOUserControl
    {

        #region Public Event Procedures

        /// <summary>
        /// The object context is created before InitialMe because LoadSpread builds every factory
        /// on objectContext; in design mode no context exists and loading stops early.
        /// </summary>
        override protected void OnLoad(System.EventArgs e)
        {
            //This is necessary so that objects are bound against the appropriate object context.
            if (!DesignMode) objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            //Initial defaults
            this.InitialMe();

            //hide the owner form
            if (!DesignMode) ((Form)ParentForm).Owner.Hide();

            // The base call comes last, so handlers subscribed to Load see a grid that is already
            // filled and a caption that is already set.
            base.OnLoad(e);
        }

        #endregion


        #region Initialize

        private void InitialMe()
        {
            // ParentForm must be assigned before the rest of initialisation, because the caption
            // and the ControlContext entries below are written through it.
            ParentForm  = FindForm() as PrmForm;

            // Initialize the screen objects
            this.InitialScreen();

            // In the designer only the column layout is applied; no data is read and no caption is
            // set.
            if (DesignMode) return;

            using (new PrmCursor(this))
            {
                // Existing link rows are read only when UnlinkChecked is true; otherwise
                // LoadSpread still leaves the grid with just the blank new row.
                this.LoadSpread(UnlinkChecked);
            }

            string mLabel = "";
            // Values 0, 1 and 2 pick the directory label and the verb for the caption. Any other
            // value leaves the label untouched and mLabel empty, so the caption ends after
            // "Documents are being ".
            switch (DeleteSourceFiles)
            {
                case 0:
                    labelDirectoryName.Text = "Move from: ";
                    mLabel = "Moved";
                    break;
                case 1:
                    labelDirectoryName.Text = "Copy from: ";
                    mLabel = "Copied";
                    break;
                case 2:
                    labelDirectoryName.Text = "Link from: ";
                    mLabel = "Linked";
                    break;
            }

            ParentForm.Text = "Documents are being " + mLabel;


            // A preloaded directory is added to the checked list and imported once. Blanking
            // PreLoadirectoryName afterwards stops a later initialisation from importing it again.
            if (LinkChecked && PreLoadirectoryName != "")
            {
                this.prmCheckedListBox1.Items.Add(new PrmSelectListBoxItem(PreLoadirectoryName, false, false));
                ImportDirectory(PreLoadirectoryName);
                PreLoadirectoryName = "";
            }

            DeleteFileList = new ArrayList();

            // The deposit-specific controls are set up only in deposit mode.
            if (UseDeposit)
                ConfigureDepositControls();

            // LoadSpread always leaves at least one row (the blank new row), so selecting row 0 is
            // valid even when no links were found.
            this.SetSpreadSelection(0);
            
            //Setup defaults for system messages
            if (!DesignMode)
                ((PrmForm)this.ParentForm).ControlContext.Add("MessageTypeUid", SystemGuid.AAMessageType);
        }


        /// <summary>
        /// Fixes the cell type, width and header of every grid column; the layout depends only on
        /// UsePatient, not on loaded data.
        /// </summary>
        private void InitialScreen()
        {
            this.spread.SortList = false;

            // One TextCellType instance is shared by columns 0, 2, 3 and 5 to 9; MaxLength 32000
            // bounds any cell text.
            TextCellType tType = new TextCellType { Multiline = true, WordWrap = true, MaxLength = 32000 };
            this.spdScanDoc_Sheet1.Columns[0].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[0].Width = 50;

            this.spdScanDoc_Sheet1.Columns[1].CellType = new DateTimeCellType();

            this.spdScanDoc_Sheet1.Columns[2].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[2].Width = 150;

            this.spdScanDoc_Sheet1.Columns[3].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[3].Width = 115;

            // Column 4 is labelled "Delete" below and shows an "X" button on each row.
            ButtonCellType bType = new ButtonCellType();
            this.spdScanDoc_Sheet1.Columns[4].CellType = bType;
            bType.Text = "X";
            this.spdScanDoc_Sheet1.Columns[4].Width = 48;

            // Columns 5 to 9 have zero width, so they are hidden from the user but still carry the
            // link type and the id values that the row-setup methods write.
            this.spdScanDoc_Sheet1.Columns[5].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[5].Width = 0;

            this.spdScanDoc_Sheet1.Columns[6].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[6].Width = 0;

            this.spdScanDoc_Sheet1.Columns[7].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[7].Width = 0;

            this.spdScanDoc_Sheet1.Columns[8].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[8].Width = 0;

            this.spdScanDoc_Sheet1.Columns[9].CellType = tType;
            this.spdScanDoc_Sheet1.Columns[9].Width = 0;

            // The multiple-SP/SO column gets an EmptyCellType and zero width; it holds a link
            // count, and deposit rows set it to 0.
            this.spdScanDoc_Sheet1.Columns[cColumnMultipleSPSO].CellType = new EmptyCellType();
            this.spdScanDoc_Sheet1.Columns[cColumnMultipleSPSO].Width = 0;

            // The person column is only hidden here; no cell type or header is set for it.
            this.spdScanDoc_Sheet1.Columns[cColumnPerson].Width = 0;

            // Sorting is allowed only on the date, patient/reference and document-name columns.
            // Column 2 is titled "Patient" or "Reference #" depending on UsePatient.
            ColumnLayout(this.spread.ActiveSheet.Columns[0], "Pages", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[1], "Date", true);
            if (UsePatient)
                ColumnLayout(this.spread.ActiveSheet.Columns[2], "Patient", true);
            else
                ColumnLayout(this.spread.ActiveSheet.Columns[2], "Reference #", true);
            ColumnLayout(this.spread.ActiveSheet.Columns[3], "Doc. Name", true);
            ColumnLayout(this.spread.ActiveSheet.Columns[4], "Delete", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[5], "Link To Type", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[6], "Patient ID", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[7], "ID", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[8], "Group ID", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[9], "Attachment ID List", false);
            ColumnLayout(this.spread.ActiveSheet.Columns[cColumnMultipleSPSO], "Linked to Multiple SP/SOs?", false);


            this.spread.ActiveSheet.ColumnHeader.Visible = true;
            // The horizontal scroll bar never shows and the vertical one appears only when rows
            // overflow.
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        }

        /// <summary>
        /// Centres the column, sets whether clicking its header sorts it, and sets its header text.
        /// SetUpDepositSpread later overrides the alignment of columns 1 to 3.
        /// </summary>
        private void ColumnLayout(Column TheCol, string TheColLabel, bool AllowAutoSort)
        {
            TheCol.HorizontalAlignment = CellHorizontalAlignment.Center;
            TheCol.AllowAutoSort = AllowAutoSort;
            TheCol.Label = TheColLabel;
        }

        #endregion


        #region Event Handling

        /// <summary>
        /// Deposit target: deposit and type become required, and the visit, result-date, summary,
        /// approval and SP/SO inputs are cleared or disabled. An empty document name gets the
        /// default linking caption.
        /// </summary>
        private void radioLinkToDeposit_Click(object sender, System.EventArgs e)
        {
            radioLinkToDeposit.Checked = true;

            findDeposit.Required = true; 
            findType.Required = true;

            findType.Enabled = true;

            findVisit.Enabled = false;
            findVisit.Text = "";
            findVisit.SelectedItems.Clear();

            findResultDate.Enabled = false;
            findResultDate.Text = "";

            checkIncludeInSummary.Enabled = false;
            checkGenerateApproveAttachmentMessage.Enabled = false;
            findSPSO.Enabled = false;

            textDocumentName.Enabled = true;
            if (textDocumentName.Text == "") textDocumentName.Text = ControlScanDoc.cDocLinkingCaption;

            btnUpdate.Enabled = true;
            
        }


        /// <summary>
        /// Patient target: patient and type become required, and the visit is cleared because a
        /// patient link carries no visit.
        /// </summary>
        private void radioLinkToPatient_Click(object sender, System.EventArgs e)
        {
            radioLinkToPatient.Checked = true;
            
            findPatient.Required = true;
            findType.Required = true;

            findType.Enabled = true;
            // clearFindType is set by the photo handler, which forces a fixed type into the
            // picker. The first switch back blanks that type once, so the user picks a real type.
            if (clearFindType)
            {
                findType.Text = "";
                clearFindType = false;
            }

            findVisit.Enabled = false;
            findVisit.Text = "";
            findVisit.SelectedItems.Clear();

            //Allow User to adjust the result date date
            if (blnShowInResultTracking)
            {
                // The result date is editable only when the chosen type appears in result
                // tracking; blnShowInResultTracking is set in findType_SelectionChanged.
                findResultDate.Enabled = true;
            }
            else
            {
                findResultDate.Enabled = false;
                findResultDate.Text = "";
            }

            checkIncludeInSummary.Enabled = false;
            checkGenerateApproveAttachmentMessage.Enabled = true;
            findSPSO.Enabled = false;
            textDocumentName.Enabled = true;

            // "Patient Photo" is the fixed name set by photo mode, so it is replaced as well as an
            // empty name; any other name the user typed is kept.
            if (textDocumentName.Text == "" || textDocumentName.Text == "Patient Photo") textDocumentName.Text = ControlScanDoc.cDocLinkingCaption;

            btnUpdate.Enabled = true;
        }

        /// <summary>
        /// Photo target: the type is loaded with the patient-indication attachment type and locked,
        /// and the name is forced to "Patient Photo". Visit, result date, summary and approval
        /// message are disabled and cleared, and ClearAttachmentData is called.
        /// </summary>
        private void radioLinkToPatientPhoto_Click(object sender, System.EventArgs e)
        {
            radioLinkToPatientPhoto.Checked = true;

            // Marks that the type picker now holds the forced photo type, so the next patient,
            // visit or SP/SO handler blanks it.
            clearFindType = true;
            findPatient.Required = true;
            findType.Required = false;

            findType.Enabled = false;
            findType.LoadData(SystemGuid.AttachmentTypePatientIndication);
            findVisit.Enabled = false;

            checkIncludeInSummary.Enabled = false;
            checkGenerateApproveAttachmentMessage.Enabled = false;

            findVisit.Text = "";
            findVisit.SelectedItems.Clear();

            findResultDate.Enabled = false;
            findResultDate.Text = "";

            ClearAttachmentData();

            findSPSO.Enabled = false;
            textDocumentName.Enabled = false;

            checkGenerateApproveAttachmentMessage.Checked = false;

            textDocumentName.Text = "Patient Photo";
            btnUpdate.Enabled = true;
        }


        /// <summary>
        /// Visit target: patient, type and visit are required, and only this target and SP/SO
        /// enable the include-in-summary check.
        /// </summary>
        private void radioLinkToVisit_Click(object sender, System.EventArgs e)
        {
            radioLinkToVisit.Checked = true;

            findPatient.Required = true;
            findType.Required = true;
            findVisit.Required = true;

            findType.Enabled = true;
            if (clearFindType)
            {
                findType.Text = "";
                clearFindType = false;
            }

            findVisit.Enabled = true;

            //Allow User to adjust the result date date
            if (blnShowInResultTracking)
            {
                findResultDate.Enabled = true;
            }
            else
            {
                findResultDate.Enabled = false;
                findResultDate.Text = "";
            }

            if (textDocumentName.Text == "" || textDocumentName.Text == "Patient Photo") textDocumentName.Text = ControlScanDoc.cDocLinkingCaption;

            checkIncludeInSummary.Enabled = true;
            checkGenerateApproveAttachmentMessage.Enabled = true;
            findSPSO.Enabled = false;
            textDocumentName.Enabled = true;

            btnUpdate.Enabled = true;
        }


        /// <summary>
        /// SP/SO target: the SP/SO picker is enabled and required, and the visit picker is cleared
        /// because findSPSO_SelectionChanged fills mVisitGuid from the chosen order.
        /// </summary>
        private void radioLinkToSPSO_Click(object sender, System.EventArgs e)
        {
            radioLinkToSPSO.Checked = true;

            findPatient.Required = true;
            findType.Required = true;
            findSPSO.Required = true;

            findType.Enabled = true;
            if (clearFindType)
            {
                findType.Text = "";
                clearFindType = false;
            }

            //Allow User to adjust the result date date
            if (blnShowInResultTracking)
            {
                findResultDate.Enabled = true;
            }
            else
            {
                findResultDate.Enabled = false;
                findResultDate.Text = "";
            }

            if (textDocumentName.Text == "" || textDocumentName.Text == "Patient Photo") textDocumentName.Text = ControlScanDoc.cDocLinkingCaption;

            findVisit.Enabled = false;
            findVisit.Text = "";
            findVisit.SelectedItems.Clear();

            checkIncludeInSummary.Enabled = true;
            checkGenerateApproveAttachmentMessage.Enabled = true;
            findSPSO.Enabled = true;

            textDocumentName.Enabled = true;

            btnUpdate.Enabled = true;
        }


        private void findDeposit_SelectionChanged(object sender, System.EventArgs e)
        {
            mDepositGuid = findDeposit.SelectedGuid;
        }

        /// <summary>
        /// Stores the patient and rescopes the visit and SP/SO pickers to that patient, then marks
        /// the control modified.
        /// </summary>
        private void findPatient_SelectionChanged(object sender, System.EventArgs e)
        {

            mPatientGuid = findPatient.SelectedGuid;

            // Clearing before the Add calls drops the previous patient's context entries and
            // resets the visit picker and mVisitGuid, so a visit of another patient cannot stay
            // selected.
            if (findVisit.ControlContext.Count > 0)
            {
                findVisit.ControlContext.Clear();
                findVisit.Text = "";
                mVisitGuid = Guid.Empty;
            }

            findVisit.ControlContext.Add("PatientUid", mPatientGuid);
            findVisit.ControlContext.Add("DoNotIncludeStrikeOutVisits", true);

            // The same reset is applied to the SP/SO picker, its selection and mSPSOGuid before it
            // is scoped to the new patient.
            if (findSPSO.ControlContext.Count > 0)
            {
                findSPSO.ControlContext.Clear();
                findSPSO.Text = "";
                findSPSO.Clear();
                mSPSOGuid = Guid.Empty;
            }

            findSPSO.ControlContext.Add("PatientUid", mPatientGuid);

            btnUpdate.Enabled = true;
            Modified = true;

        }


        /// <summary>
        /// Stores the type, recomputes whether it shows in result tracking, and sets the
        /// approval-message default from the type.
        /// </summary>
        private void findType_SelectionChanged(object sender, System.EventArgs e)
        {

            mTypeGuid = findType.SelectedGuid;
            blnShowInResultTracking = ShowInResultTracking(mTypeGuid);

            // A nonzero ForeignKeyIndex on the first selected type item turns the approval message
            // on; zero turns it off.
            if (Guid.Empty != findType.SelectedGuid && findType.SelectedItems.Count > 0)
                checkGenerateApproveAttachmentMessage.Checked = findType.SelectedItems.Item(0).ForeignKeyIndex != 0;

            //Allow User to adjust the result date date
            if (blnShowInResultTracking)
            {
                findResultDate.Enabled = true;
                // A result date equal to default(DateTime) counts as unset and is replaced by
                // today; any date the user already entered is kept.
                if (System.DateTime.Compare(findResultDate.DateTimeValue, new System.DateTime()) == 0) findResultDate.DateTimeValue = System.DateTime.Today;
            }
            else
            {
                findResultDate.Enabled = false;
                findResultDate.Text = "";
            }

            btnUpdate.Enabled = true;

            // A reviewer already entered overrides a type default of "off", so the approval
            // message stays on.
            if ((findReviewer.Text.Length > 0) && (checkGenerateApproveAttachmentMessage.Checked == false))
            {
                checkGenerateApproveAttachmentMessage.Checked = true;
            }
        }


        /// <summary>
        /// The visit text is formatted as a date and parsed. TryParse leaves MinValue on failure,
        /// so MinValue means the text held no date.
        /// </summary>
        private void findVisit_SelectionChanged(object sender, System.EventArgs e)
        {
            System.DateTime mDateTime = System.DateTime.MinValue;

            DateTime.TryParse(Uty.FormatAsDate(this.findVisit.Text), out mDateTime);
            if (mDateTime != System.DateTime.MinValue)
            {
                mVisitGuid = findVisit.SelectedGuid;
                btnUpdate.Enabled = true;
            }
            else
            {
                // On a bad date the text is cleared and mVisitGuid keeps its previous value.
                MessageBox.Show("Invalid date entered.  Please select a valid date.", "Invalid Date", MessageBoxButtons.OK);
                findVisit.Text = "";
            }
        }


        /// <summary>
        /// Takes the first selected SP/SO, or Guid.Empty when nothing is selected, then copies that
        /// order's VisitUid into mVisitGuid, so an SP/SO link also records its visit. When no order
        /// is found, mVisitGuid is left unchanged. This uses the factory created in LoadSpread.
        /// </summary>
        private void findSPSO_SelectionChanged(object sender, System.EventArgs e)
        {
            mSPSOGuid = Guid.Empty;
            if (findSPSO.SelectedItems.Count > 0)
            {
                mSPSOGuid = findSPSO.SelectedItems.Item(0).GuidKey;
            }

            ObservationOrder tmpObservationOrder = objObservationOrderFactory.FindFirst("ObservationOrderUid = {0}", mSPSOGuid);
            if (tmpObservationOrder != null)
                mVisitGuid = tmpObservationOrder.VisitUid;

            btnUpdate.Enabled = true;
        }


        private void findResultDate_SelectionChanged(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = true;
        }

        private void checkIncludeInSummary_CheckedChanged(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = true;
        }

        /// <summary>
        /// Reviewer, urgency and comment inputs follow the approval-message check. Checking it also
        /// loads the default urgency from objectContext.
        /// </summary>
        private void checkGenerateApproveAttachmentMessage_CheckedChanged(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = true;
            findReviewer.Enabled = this.checkGenerateApproveAttachmentMessage.Checked;
            findUrgent.Enabled = this.checkGenerateApproveAttachmentMessage.Checked;

            if (this.checkGenerateApproveAttachmentMessage.Checked == true)
            {
                findUrgent.LoadData(ListMessageUrgency.DefaultMessageUrgencyUid(objectContext));
            }

            this.controlComment.Enabled = this.checkGenerateApproveAttachmentMessage.Checked;
        }

        private void TextBoxChanged_Click(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = true;
        }

        #endregion


        #region Display Logic


        /// <summary>
        /// Clears the grid, recreates the factories and attachment collection on objectContext, and
        /// (when LoadData is true) adds one row per link record. It then sorts the rows and appends
        /// a blank row for a new document.
        /// </summary>
        public void LoadSpread(bool LoadData)
        {
            string LinkToType;
            int nIndex = 0;

            this.spread.ActiveSheet.ClearRange(0, 0, this.spread.ActiveSheet.RowCount, this.spread.ActiveSheet.ColumnCount, false);

            ragFactory = new RelAttachmentGroupFactory(objectContext);
            objAttachmentGroupFactory = new AttachmentGroupFactory(objectContext);
            objAttachmentFactory = new AttachmentFactory(objectContext);
            objObservationOrderFactory = new ObservationOrderFactory(objectContext);
            AttachmentItemsCollection = new ControlScanDocAttachmentItemsCollection();


            if (LoadData)
            {
                // Empty filter dates default to a range wide enough to include every record.
                if (this.mSelectDateFrom == "")
                    this.mSelectDateFrom = "1/1/1900";

                if (this.mSelectDateTo == "")
                    this.mSelectDateTo = "1/1/3000";


                IEntityObjectList<Person> personList;
                IEntityObjectList<Deposit> depositList;
                ReadRelAttachmentGroupTable(out personList, out depositList); // load personList and depositList

                // The cap of 1000 counts rows in patient mode only. A photo match past the cap
                // leaves only the inner person loop, while a non-photo row past the cap ends the
                // whole load. Deposit mode increments the counter but never checks it.
                int nMaxCount = 1000;
                int nMaxCountParam = 0;

                if (ragList == null)
                    ragList = ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();

                foreach (RelAttachmentGroup rag in ragList)
                {

                    // Link records with no attachment group are skipped and produce no row.
                    if (rag.AttachmentGroupUid != Guid.Empty)
                    {

                        bool LoadFlag = false;
                        LinkToType = "Deposit";

                        if (this.UseDeposit == true)
                        {
                            nMaxCountParam++;
                            nIndex++;
                            SetUpDepositSpread(rag, nIndex - 1, LinkToType);
                        }
                        else if (personList != null)
                        {
                            // A record whose group is some loaded person's photo attachment
                            // becomes a "Photo" row, one per matching person. LoadFlag then keeps
                            // it from also being listed as a patient link.
                            foreach (Person personItem in personList)
                            {
                                if (personItem.PhotoAttachment.AttachmentGroupUid== rag.AttachmentGroupUid)
                                {
                                    nMaxCountParam++;
                                    if (nMaxCountParam > nMaxCount) { break; }
                                    LinkToType = "Photo";
                                    nIndex++;
                                    SetupPhotoSpread(rag, nIndex - 1, LinkToType, personItem);
                                    LoadFlag = true;
                                }
                            }

                            if (LoadFlag == false)
                            {

                                nMaxCountParam++;
                                if (nMaxCountParam > nMaxCount) { break; }

                                // Classification: no visit but a person gives "Patient"; a visit
                                // without an order gives "Visit"; anything else looks up the
                                // observation order. A missing order skips the record after it has
                                // already been counted against the cap. An order without a visit
                                // procedure gives "Visit", otherwise "SPSO".
                                if (rag.VisitUid == Guid.Empty && rag.PersonUid != Guid.Empty)
                                    LinkToType = "Patient";
                                else if (rag.VisitUid != Guid.Empty && rag.ObservationOrderUid == Guid.Empty)
                                    LinkToType = "Visit";
                                else
                                {
                                    ObservationOrder tmpObservationOrder = this.objObservationOrderFactory.FindObject(rag.ObservationOrderUid);
                                    if (tmpObservationOrder == null)
                                        continue;

                                    if (tmpObservationOrder.VisitProcedureUid == Guid.Empty)
                                        LinkToType = "Visit";
                                    else
                                        LinkToType = "SPSO";
                                }

                                // For SPSO rows, nLinkCount is the number of loaded records
                                // sharing this attachment group; for example, a group linked to
                                // three orders yields 3. Other link types pass 0.
                                IEntityObjectList<RelAttachmentGroup> SearchRagList = ragList.Find("AttachmentGroupUid = {0}", rag.AttachmentGroupUid);
                                int nLinkCount = 0;

                                if (LinkToType == "SPSO")
                                {
                                    nLinkCount = 1;
                                    if (SearchRagList != null)
                                        nLinkCount = SearchRagList.Count;
                                }

                                nIndex++;
                                SetupPatientSpread(rag, nIndex - 1, LinkToType, nLinkCount);
                            }
                        }
                    }
                }
            }


            // Rows are sorted ascending on the date column before the blank row is added, so the
            // new-document row always ends up last.
            this.spread.ActiveSheet.SortRows(1, true, true);

            // nIndex counts the filled rows, so one more row is the blank entry row. With no
            // links, RowCount becomes 1 and SetupNewRow fills row 0.
            nIndex++;
            this.spread.ActiveSheet.RowCount = nIndex;
            SetupNewRow(nIndex - 1);

            SetStatusText("Documents loaded");
        }

        /// <summary>
        /// Loads ragList and the matching people or deposits for the date filter in one of four
        /// modes: all patients, one patient, all deposits, or one deposit. The last branch also
        /// runs when neither UsePatient nor UseDeposit applies.
        /// </summary>
        private void ReadRelAttachmentGroupTable( out IEntityObjectList<Person> personList, out IEntityObjectList<Deposit> depositList)
        {
            PersonFactory tmpPersonFactory = new PersonFactory(objectContext);
            personList = null;

            DepositFactory tmpDepositFactory = new DepositFactory(objectContext);
            depositList = null;

            // The filter strings are parsed with DateTime.Parse. Appending 23:59:59 to the end
            // date makes the range include the whole last day.
            DateTime mDateTimeFrom = System.DateTime.Parse(mSelectDateFrom);
            DateTime mDateTimeTo = System.DateTime.Parse(mSelectDateTo + " 23:59:59");

            if (this.SelectPatientID == Guid.Empty && UsePatient == true)
            {
                // The null argument fills {0}, so these terms select rows whose photo or link
                // columns are not null.
                personList = tmpPersonFactory.Find("PhotoAttachmentUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2}", null, mDateTimeFrom, mDateTimeTo);
                ragList = ragFactory.Find("(PersonUid != {0} or VisitUid != {0}) and LastModifiedDate >= {1} and LastModifiedDate <= {2}", null, mDateTimeFrom, mDateTimeTo);
            }
            else if (this.SelectPatientID != Guid.Empty && UsePatient == true)
            {
                personList = tmpPersonFactory.Find("PhotoAttachmentUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2} and PersonUid = {3}", null, mDateTimeFrom, mDateTimeTo, SelectPatientID);
                ragList = ragFactory.Find("(PersonUid != {0} or VisitUid != {0}) and LastModifiedDate >= {1} and LastModifiedDate <= {2} and PersonUid = {3}", null, mDateTimeFrom, mDateTimeTo, SelectPatientID);

                // Preselects the patient from the first person with a photo. If only links exist,
                // it loads SelectPatientID and calls the selection handler directly so the visit
                // and SP/SO pickers are scoped to that patient.
                if (personList.Count > 0)
                {
                    findPatient.LoadData(personList[0].PersonUid);
                }
                else if (ragList.Count > 0)
                {
                    findPatient.LoadData(SelectPatientID);
                    findPatient_SelectionChanged(this, null);
                }
            }
            else if (this.SelectDepositID == Guid.Empty && UseDeposit == true)
            {
                depositList = tmpDepositFactory.Find("DepositUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2}", null, mDateTimeFrom, mDateTimeTo);
                ragList = ragFactory.Find("DepositUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2}", null, mDateTimeFrom, mDateTimeTo);
            }
            else
            {
                depositList = tmpDepositFactory.Find("DepositUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2} and DepositUid = {3}", null, mDateTimeFrom, mDateTimeTo, SelectDepositID);
                ragList = ragFactory.Find("DepositUid != {0} and LastModifiedDate >= {1} and LastModifiedDate <= {2} and DepositUid = {3}", null, mDateTimeFrom, mDateTimeTo, SelectDepositID);
                // The deposit picker is preloaded only when the deposit exists but has no link
                // rows.
                if (ragList.Count == 0 && depositList.Count > 0)
                    findDeposit.LoadData(depositList[0].DepositUid);
            }
        }

        /// <summary>
        /// Grows the grid to row + 1 and fills one deposit row. The row is tagged in column 0 with
        /// the link record, and the hidden columns get the link type, deposit id, link id and group
        /// id. ReadAttachmentTable is then called for the group's attachments.
        /// </summary>
        private void SetUpDepositSpread(RelAttachmentGroup attachmentGroup, int row, string LinkToType)
        {
            // Column 2 is relabelled "Reference #" on every deposit row, replacing the "Patient"
            // header InitialScreen sets when UsePatient is true.
            ColumnLayout(this.spread.ActiveSheet.Columns[2], "Reference #", true);
            this.spread.ActiveSheet.RowCount = row + 1;
            this.spread.ActiveSheet.Rows[row].Height = spread.ActiveSheet.GetPreferredRowHeight(row);
            this.spread.ActiveSheet.Rows[row].VerticalAlignment = CellVerticalAlignment.Center;
            this.spread.ActiveSheet.Columns[1].HorizontalAlignment = CellHorizontalAlignment.Center;
            this.spread.ActiveSheet.Columns[2].HorizontalAlignment = CellHorizontalAlignment.Left;
            this.spread.ActiveSheet.Columns[3].HorizontalAlignment = CellHorizontalAlignment.Left;
            this.spread.ActiveSheet.SetTag(row, 0, attachmentGroup);
            this.spread.ActiveSheet.SetValue(row, 1, attachmentGroup.LastModifiedDate.Date);
            this.spread.ActiveSheet.SetValue(row, 2, attachmentGroup.Deposit.ReferenceNumber);
            this.spread.ActiveSheet.SetValue(row, 3, attachmentGroup.AttachmentGroup.Name);
            this.spread.ActiveSheet.SetValue(row, 5, LinkToType);
            this.spread.ActiveSheet.SetValue(row, 6, attachmentGroup.DepositUid.ToString());
            this.spread.ActiveSheet.SetValue(row, 7, attachmentGroup.RelAttachmentGroupUid.ToString());
            this.spread.ActiveSheet.SetValue(row, 8, attachmentGroup.AttachmentGroupUid.ToString());
            this.spread.ActiveSheet.SetValue(row, cColumnMultipleSPSO, 0);
            ReadAttachmentTable(LinkToType, row, attachmentGroup.AttachmentGroupUid);
        }

        #endregion
        
    }
}
