/*
 * Shows the attachment group of the selected spread row in the editing controls, saves edits,
 * deletes rows through column 4 and moves the selection. A cell click either re-sorts the sheet
 * (header) or goes to spread_Click, which first saves the current row through btnUpdate_Click and
 * only moves on when mResultOK comes back true. SetSpreadSelection then records mActiveRow,
 * refreshes the image panes, clears the screen and calls DisplayData, which fills the controls and
 * the m*Guid fields. Because btnUpdate_Click always works on mActiveRow, it has to run before
 * SetSpreadSelection moves that index to another row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Deployment.Application;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using TXTextControl;

using Neo.Core;

using log4net;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : PrmDOUserControl
    {
        /// <summary>
        /// Fills the editing controls from one row. A cell in column 2 reading "&lt;New&gt;" marks
        /// the insert row, and column 5 holds the document type. The tag at column 0 holds the
        /// RelAttachmentGroup, and Photo rows also keep a Person in the cColumnPerson tag. A type
        /// string that matches no case leaves the controls as the caller left them.
        /// </summary>
        private void DisplayData(int row)
        {
            string tDocumentType;
            Person tPerson;
            RelAttachmentGroup tAttachmentGroup;

            // A default DateTime equals DateTime.MinValue, which the result-date checks below
            // treat as "no result date recorded".
            DateTime tDateTimeMinimum = new DateTime();

            // The insert row has no group to show. Its fields are cleared and the result date is
            // locked.
            if (spread.ActiveSheet.Cells[row, 2].Text == "<New>")
            {
                ClearAttachmentData();
                findResultDate.Enabled = false;
                findResultDate.Text = "";

                // When deposits are in use, a new row starts as a deposit link, with the type
                // finder loaded and the deposit radio checked.
                if (UseDeposit)
                {
                    findType.LoadData(SystemGuid.AttachmentTypeDeposit);
                    mTypeGuid = SystemGuid.AttachmentTypeDeposit;
                    radioLinkToDeposit.Checked = true;
                }
                return;
            }

            tDocumentType = spread.ActiveSheet.Cells[row, 5].Text;
            switch (tDocumentType)
            {
                case "Photo":
                    // The radio click handler runs first, so the Required and Enabled settings
                    // below come after it and take precedence over anything it sets.
                    radioLinkToPatientPhoto_Click(radioLinkToPatientPhoto, EventArgs.Empty);
                    findPatient.Required = true;
                    findType.Required = false;
                    findType.Enabled = false;
                    textDocumentName.Enabled = false;
                    // Photo rows take the patient from the Person tag rather than from the
                    // attachment group.
                    tPerson = (Person)spread.ActiveSheet.GetTag(row, cColumnPerson);
                    tAttachmentGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    mTypeGuid = tAttachmentGroup.AttachmentGroup.AttachmentTypeUid;
                    mPatientGuid = tPerson.PersonUid;

                    // Clearing before Add leaves a single PatientUid entry, so the visit and
                    // service finders filter by this row's patient and not by an earlier one.
                    if (findVisit.ControlContext.Count > 0) { findVisit.ControlContext.Clear(); }
                    findVisit.ControlContext.Add("PatientUid", mPatientGuid);
                    if (findSPSO.ControlContext.Count > 0) { findSPSO.ControlContext.Clear(); }
                    findSPSO.ControlContext.Add("PatientUid", mPatientGuid);

                    // With no attachment type, findType keeps the text it already had.
                    if (tAttachmentGroup.AttachmentGroup.AttachmentType != null)
                        findType.Text = tAttachmentGroup.AttachmentGroup.AttachmentType.Name;
                    findPatient.Text = tPerson.FullName;
                    // Photos get a fixed document name, and the name box is disabled above, so the
                    // user cannot change it.
                    textDocumentName.Text = "Patient Photo";
                    break;
                case "Patient":
                    radioLinkToPatient_Click(radioLinkToPatient, EventArgs.Empty);
                    findPatient.Required = true;
                    findType.Required = true;
                    findType.Enabled = true;
                    findResultDate.Enabled = false;
                    textDocumentName.Enabled = true;
                    tAttachmentGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    // Patient rows take the patient from the group's PersonUid.
                    mPatientGuid = tAttachmentGroup.PersonUid;
                    mTypeGuid = tAttachmentGroup.AttachmentGroup.AttachmentTypeUid;
                    // The cached flag decides whether the result-date control below applies to
                    // this type.
                    blnShowInResultTracking = ShowInResultTracking(mTypeGuid);
                    
                    if (findVisit.ControlContext.Count > 0) { findVisit.ControlContext.Clear(); }
                    findVisit.ControlContext.Add("PatientUid", mPatientGuid);
                    if (findSPSO.ControlContext.Count > 0) { findSPSO.ControlContext.Clear(); }
                    findSPSO.ControlContext.Add("PatientUid", mPatientGuid);

                    findPatient.Text = tAttachmentGroup.Person.FullName;
                    if (tAttachmentGroup.AttachmentGroup.AttachmentType != null)
                        findType.Text = tAttachmentGroup.AttachmentGroup.AttachmentType.Name;

                    // The date is blanked first so that a row without a tracked result never shows
                    // the previous row's date.
                    findResultDate.Text = "";
                    // A result date is offered only when the type is tracked and the group links
                    // to an observation order. The control is enabled either way, but it gets a
                    // value only when ResultDateTime differs from MinValue. .Date drops the time,
                    // so a result at 14:30 shows as 00:00 on the same day.
                    if ((blnShowInResultTracking == true) && (tAttachmentGroup.ObservationOrderUid != Guid.Empty))
                    {
                        if (DateTime.Compare((DateTime)tAttachmentGroup.ObservationOrder.ResultDateTime, tDateTimeMinimum) != 0)
                        {
                            findResultDate.DateTimeValue = tAttachmentGroup.ObservationOrder.ResultDateTime.Date;
                        }
                        findResultDate.Enabled = true;
                    }

                    textDocumentName.Text = tAttachmentGroup.AttachmentGroup.Name;
                    // A linked approval message fills the message controls; without one, the
                    // group's own note is shown instead.
                    checkGenerateApproveAttachmentMessage.Checked = tAttachmentGroup.HasApprovalMessage;
                    if (tAttachmentGroup.Message != null)
                        SetApproveAttachmentMessageControls(tAttachmentGroup.Message);
                    else
                        SetAttachmentGroupNote(tAttachmentGroup.AttachmentGroup);
                    break;
                case "Visit":
                    radioLinkToVisit_Click(radioLinkToVisit, EventArgs.Empty);
                    findPatient.Required = true;
                    findType.Required = true;
                    findType.Enabled = true;
                    findResultDate.Enabled = false;
                    textDocumentName.Enabled = true;
                    tAttachmentGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    mPatientGuid = tAttachmentGroup.PersonUid;
                    mTypeGuid = tAttachmentGroup.AttachmentGroup.AttachmentTypeUid;
                    blnShowInResultTracking = ShowInResultTracking(mTypeGuid);

                    // The visit uid is kept in mVisitGuid for later saves, and the visit finder
                    // text is filled below only when it is not empty.
                    mVisitGuid = tAttachmentGroup.VisitUid;

                    if (findVisit.ControlContext.Count > 0) { findVisit.ControlContext.Clear(); }
                    findVisit.ControlContext.Add("PatientUid", mPatientGuid);
                    if (findSPSO.ControlContext.Count > 0) { findSPSO.ControlContext.Clear(); }
                    findSPSO.ControlContext.Add("PatientUid", mPatientGuid);
                    
                    findPatient.Text = tAttachmentGroup.Person.FullName;
                    if (tAttachmentGroup.AttachmentGroup.AttachmentType != null)
                        findType.Text = tAttachmentGroup.AttachmentGroup.AttachmentType.Name;

                    findResultDate.Text = "";
                    if ((blnShowInResultTracking == true) && (tAttachmentGroup.ObservationOrderUid != Guid.Empty))
                    {
                        if (DateTime.Compare((DateTime)tAttachmentGroup.ObservationOrder.ResultDateTime, tDateTimeMinimum) != 0)
                        {
                            findResultDate.DateTimeValue = tAttachmentGroup.ObservationOrder.ResultDateTime.Date;
                        }
                        findResultDate.Enabled = true;
                    }

                    textDocumentName.Text = tAttachmentGroup.AttachmentGroup.Name;
                    // Visit is read only when a visit uid exists.
                    if (mVisitGuid != Guid.Empty)
                        findVisit.Text = tAttachmentGroup.Visit.VisitDate.ToShortDateString();
                    // Only Visit and SPSO rows carry the include-in-summary flag.
                    checkIncludeInSummary.Checked = tAttachmentGroup.IncludeInSummary;
                    checkGenerateApproveAttachmentMessage.Checked = tAttachmentGroup.HasApprovalMessage;
                    if (tAttachmentGroup.Message != null)
                        SetApproveAttachmentMessageControls(tAttachmentGroup.Message);
                    else
                        SetAttachmentGroupNote(tAttachmentGroup.AttachmentGroup);
                    break;
                case "SPSO":
                    radioLinkToSPSO_Click(radioLinkToSPSO, EventArgs.Empty);
                    findPatient.Required = true;
                    findType.Required = true;
                    findType.Enabled = true;
                    findResultDate.Enabled = false;
                    textDocumentName.Enabled = true;
                    tAttachmentGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    // SPSO rows take the patient from the group's Visit. With no Visit,
                    // mPatientGuid keeps its previous value, and that value is then written into
                    // both finder contexts.
                    if (tAttachmentGroup.Visit != null)
                    {
                        mPatientGuid = tAttachmentGroup.Visit.PatientUid;
                    }
                    mTypeGuid = tAttachmentGroup.AttachmentGroup.AttachmentTypeUid;
                    blnShowInResultTracking = ShowInResultTracking(mTypeGuid);
                    mVisitGuid = tAttachmentGroup.VisitUid;
                    // The observation order uid is kept as the selected service for this row.
                    mSPSOGuid = tAttachmentGroup.ObservationOrderUid;
                    
                    if (findVisit.ControlContext.Count > 0) { findVisit.ControlContext.Clear(); }
                    findVisit.ControlContext.Add("PatientUid", mPatientGuid);
                    if (findSPSO.ControlContext.Count > 0) { findSPSO.ControlContext.Clear(); }
                    findSPSO.ControlContext.Add("PatientUid", mPatientGuid);
                    
                    findPatient.Text = tAttachmentGroup.Person.FullName;
                    if (tAttachmentGroup.AttachmentGroup.AttachmentType != null)
                        findType.Text = tAttachmentGroup.AttachmentGroup.AttachmentType.Name;

                    findResultDate.Text = "";
                    if ((blnShowInResultTracking == true) && (tAttachmentGroup.ObservationOrderUid != Guid.Empty))
                    {
                        if (DateTime.Compare((DateTime)tAttachmentGroup.ObservationOrder.ResultDateTime, tDateTimeMinimum) != 0)
                        {
                            findResultDate.DateTimeValue = tAttachmentGroup.ObservationOrder.ResultDateTime.Date;
                        }
                        findResultDate.Enabled = true;
                    }

                    textDocumentName.Text = tAttachmentGroup.AttachmentGroup.Name;

                    // The service finder is loaded with the linked order. Its text is built as
                    // "(code) short description", so code X with description Y shows as "(X) Y".
                    // An order without a visit procedure leaves the finder empty.
                    if (tAttachmentGroup.ObservationOrderUid != Guid.Empty)
                    {
                        findSPSO.LoadData(tAttachmentGroup.ObservationOrderUid);
                        if (!(tAttachmentGroup.ObservationOrder.VisitProcedureUid.Equals(Guid.Empty)))
                        {
                            findSPSO.Text = "(" + tAttachmentGroup.ObservationOrder.VisitProcedure.Procedure.Code
                                    + ") " + tAttachmentGroup.ObservationOrder.VisitProcedure.Procedure.ShortDescription;
                        }
                        else
                        {
                            findSPSO.Text = "";
                            findSPSO.Clear();
                        }
                    }
                    else
                    {
                        // With no linked order, both the selection and the finder contents are
                        // cleared.
                        findSPSO.SelectedItems.Clear();
                        findSPSO.Clear();
                    }

                    checkIncludeInSummary.Checked = tAttachmentGroup.IncludeInSummary;
                    checkGenerateApproveAttachmentMessage.Checked = tAttachmentGroup.HasApprovalMessage;
                    if (tAttachmentGroup.Message != null)
                        SetApproveAttachmentMessageControls(tAttachmentGroup.Message);
                    else
                        SetAttachmentGroupNote(tAttachmentGroup.AttachmentGroup);
                    break;
                // Deposit rows fill only the deposit finder, the type and the name. They set no
                // Required or Enabled flags and no patient context for the finders.
                case "Deposit":
                    radioLinkToDeposit_Click(radioLinkToDeposit, EventArgs.Empty);
                    tAttachmentGroup = (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0);
                    mDepositGuid = tAttachmentGroup.DepositUid;
                    findDeposit.LoadData(tAttachmentGroup.DepositUid);
                    string tDepositReferenceNumber = tAttachmentGroup.Deposit.ReferenceNumber;
                    if (tAttachmentGroup.AttachmentGroup.AttachmentType != null)
                        findType.Text = tAttachmentGroup.AttachmentGroup.AttachmentType.Name;
                    textDocumentName.Text = tAttachmentGroup.AttachmentGroup.Name;
                    mTypeGuid = tAttachmentGroup.AttachmentGroup.AttachmentTypeUid;					
                    break;
            }
        }

        /// <summary>
        /// Makes the given row current. It sets mActiveRow, refreshes the images, clears the
        /// screen, reloads the controls through DisplayData and then highlights the row. It also
        /// handles the Update button, the information frame and the drop targets.
        /// </summary>
        private void SetSpreadSelection(int row)
        {
            Cursor = Cursors.WaitCursor;
            
            // mActiveRow is set first because DisplayImages, DisplayData and
            // CheckForApprovedAttachment may all read it.
            mActiveRow = row;
            DisplayImages(row);
            // ClearScreen runs before DisplayData, so any field that DisplayData does not set
            // stays blank.
            ClearScreen();

            DisplayData(row);
            Cursor = Cursors.Default;
            
            BaseSheetSelectionModel tSheetSelectionModel;
            tSheetSelectionModel = (BaseSheetSelectionModel)spread.ActiveSheet.Models.Selection;
            tSheetSelectionModel.SetSelection(row, 0, 1, spread.ActiveSheet.ColumnCount - 1);
            spread.ActiveSheet.ActiveRowIndex = row;

            spread.ActiveSheet.SetActiveCell(mActiveRow, 0, true);
            // In spread_Click, a false result from CheckForApprovedAttachment means the row has
            // approved attachments. Such rows therefore get a disabled information frame.
            frameInfomation.Enabled = CheckForApprovedAttachment();
            // A freshly loaded row has no edits yet, so Update stays off until something changes.
            btnUpdate.Enabled = false;

            // An empty multiple-service cell counts as 0. A value such as "3" shows the warning
            // and returns before the drop flags are set.
            int tNumber = 0;
            if (spread.ActiveSheet.Cells[row, cColumnMultipleSPSO].Text != "")
            {
                tNumber = Convert.ToInt32(spread.ActiveSheet.Cells[row, cColumnMultipleSPSO].Text);
            }
            if (tNumber > 1)
            {
                MessageBox.Show(cDocMultipleServicesMsg, cDocMultipleServicesCaption);
                return;
            }
            // Both image panes accept drops on every selection that reaches this line; a
            // selection with more than one service returns early and leaves the flags as they were.
            ControlScanDocImgsFrom.AllowDrop = true;
            ControlScanDocImgsTo.AllowDrop = true;
        }
		
        /// <summary>
        /// Clicking a header toggles the sort: a column already sorted ascending is re-sorted
        /// descending, and any other state sorts ascending. The sort is passed straight to
        /// spread_AutoSortingColumn, and e.Cancel keeps the spread from handling the click itself.
        /// Clicks on other cells go to spread_Click.
        /// </summary>
        private void spread_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.ColumnHeader)
            {
                SortIndicator tSortIndicator;
                Boolean tSortOrder = true;
                tSortIndicator = e.View.GetSheetView().Columns[e.Column].SortIndicator;
                if (tSortIndicator == SortIndicator.Ascending) { tSortOrder = false; }
                AutoSortingColumnEventArgs ee = new AutoSortingColumnEventArgs(e.View.GetSheetView(), e.Column, tSortOrder, true);
                spread_AutoSortingColumn(sender, ee);
                e.Cancel = true;
                return;
            }
            spread_Click(e.Row, e.Column);
        }
        /// <summary>
        /// Column 4 acts as the delete column for the clicked row. A click in any other column on a
        /// different row first saves the current row and moves the selection only if that save
        /// succeeds.
        /// </summary>
        public void spread_Click(int row, int column)
        {
            if (column == 4)
            {
                // For an existing row whose target pane has no image in slot 0, btnUpdate_Click
                // deletes the row's objects and removes the row itself. Nothing is left to
                // confirm, so the method returns.
                if (spread.ActiveSheet.Cells[mActiveRow, 2].Text != "<New>")
                {
                    if (Guid.Empty.Equals(ControlScanDocImgsTo.arrayScanDocImg[0].TheGuid))
                    {
                        btnUpdate_Click(btnUpdate, EventArgs.Empty);
                        return;
                    }
                }
                
                // mResultOK is reset so that a true value afterwards can only come from this save.
                mResultOK = false;
                btnUpdate_Click(btnUpdate, EventArgs.Empty);
                
                // mResultOK is only reassigned when btnUpdate_Click reaches UpdateDataObject; if
                // it returned early on a cancelled prompt or a missing reviewer, it stays false
                // and the delete does not go ahead.
                if (mResultOK == true)
                {
                    // The clicked row is reloaded so that the approval check and radioLinkToSPSO
                    // below describe that row, not the one btnUpdate_Click may have selected.
                    SetSpreadSelection(row);

                    bool blnApproved = CheckForApprovedAttachment();
                    if (!blnApproved)
                    {
                        MessageBox.Show("Unable to delete.  This record contains approved attachments.", cDocLinkingCaption);
                    }
                    else
                    {
                        // Clicking delete on the insert row does nothing after the save.
                        if (spread.ActiveSheet.Cells[row, 2].Text != "<New>")
                        {
                            string tMessage = "Are you sure you want to delete this record?";
                            // For service-linked groups, the confirmation warns that the service
                            // stays unavailable for linking until the dialog is closed with OK and
                            // reopened.
                            if (radioLinkToSPSO.Checked)
                            {
                                tMessage = "The Service linked to this attachment group will not be available for linking until you click on OK and re-enter Document Linking\n\n" + tMessage;
                            }

                            if (MessageBox.Show(tMessage, cDocLinkingCaption, MessageBoxButtons.YesNo)
                                == DialogResult.Yes)
                            {
                                Cursor = Cursors.WaitCursor;

                                // Every attachment in the target pane with a non-empty uid is
                                // collected and moved back to the source pane, so its image stays
                                // available after the group is deleted.
                                ArrayList tAttachmentUids = new ArrayList();
                                for (int i = 0; i < ControlScanDocImgsTo.arrayScanDocImg.Length; i++)
                                {
                                    if (!Guid.Empty.Equals(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid))
                                    {
                                        tAttachmentUids.Add(ControlScanDocImgsTo.arrayScanDocImg[i].TheGuid);
                                    }
                                }
                                if (tAttachmentUids.Count > 0)
                                {
                                    InsertGuidList(tAttachmentUids, ControlScanDocImgsFrom, 0, false);
                                    RemoveGuidList(tAttachmentUids, ControlScanDocImgsTo, true);
                                }

                                // Columns 5 to 9 hold the type and the person, visit, service and
                                // deposit uids as text. They are parsed here into the values
                                // DeleteAttachmentObjects needs.
                                string tType = spread.ActiveSheet.Cells[row, 5].Text;
                                string tPersonUid = spread.ActiveSheet.Cells[row, 6].Text;
                                string tVisitUid = spread.ActiveSheet.Cells[row, 7].Text;
                                string tSPSOUid = spread.ActiveSheet.Cells[row, 8].Text;
                                // Stored objects are deleted only when a Photo row has a person
                                // uid, or when a row of any other type has a visit uid.
                                if ((tType == "Photo" && tPersonUid != "") || (tType != "Photo" && tVisitUid != ""))
                                {
                                    Guid PersonUid = new Guid(tPersonUid);
                                    Guid tVisitGuid = new Guid(tVisitUid);
                                    Guid tSPSOGuid = new Guid(tSPSOUid);
                                    string tDepositUid = spread.ActiveSheet.Cells[row, 9].Text;
                                    DeleteAttachmentObjects(tType, PersonUid, tVisitGuid, tSPSOGuid, tDepositUid,
                                        (RelAttachmentGroup)spread.ActiveSheet.GetTag(row, 0));
                                    
                                    IEntityObjectList<Person> tPatients = null;
                                    IEntityObjectList<Deposit> tDeposits = null;
                                    // After the delete, the attachment group table is read again.
                                    // The patient and deposit lists it returns are not used here.
                                    ReadRelAttachmentGroupTable(out tPatients, out tDeposits);
                                }    
                                // After the row is removed, the same index points to the row that
                                // followed it, and that row becomes the selection.
                                spread.ActiveSheet.Rows.Remove(row, 1);
                                SetSpreadSelection(row);

                                // Each moved attachment gets one new Guid, written to its first
                                // match in AttachmentItemsCollection and to its first match in the
                                // source pane. The item and its image therefore still match each
                                // other, and neither keeps the old uid.
                                for (int i = 0; i < tAttachmentUids.Count; i++)
                                {
                                    Guid tMaxGuidUid = Guid.NewGuid();
                                    foreach (ControlScanDocAttachmentItem tItem in AttachmentItemsCollection)
                                    {
                                        if (tItem.AttachmentUid.Equals((Guid)tAttachmentUids[i]))
                                        {
                                            tItem.AttachmentUid = tMaxGuidUid;
                                            break;
                                        }
                                    }
                                    for (int j = 0; j < ControlScanDocImgsFrom.arrayScanDocImg.Length; j++)
                                    {
                                        if (ControlScanDocImgsFrom.arrayScanDocImg[j].TheGuid.Equals(
                                            (Guid)tAttachmentUids[i]))
                                        {
                                            ControlScanDocImgsFrom.arrayScanDocImg[j].TheGuid = tMaxGuidUid;
                                            break;
                                        }
                                    }
                                }   
                                Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // If the save failed, focus returns to the row being edited and the delete is
                    // dropped.
                    spread.ActiveSheet.SetActiveCell(mActiveRow, 0, true);
                    return;
                }
            }
            else if (mActiveRow != row)
            {
                // mCallUpdate is true only during this call, so btnUpdate_Click does not jump to
                // the last row before the clicked row is selected.
                mCallUpdate = true;
                mResultOK = false;
                btnUpdate_Click(btnUpdate, EventArgs.Empty);
                mCallUpdate = false;
                if (mResultOK == true)
                {
                    // If the clicked index is now past the end of the sheet, the last row is
                    // selected instead. With 4 rows and row = 4, row 3 is selected.
                    if (spread.ActiveSheet.RowCount > row)
                    {
                        SetSpreadSelection(row);
                    }
                    else
                    {
                        SetSpreadSelection(spread.ActiveSheet.RowCount - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the row at mActiveRow. An existing row with an empty target pane is deleted
        /// instead: its objects are removed, the row is dropped and the same index is reselected,
        /// and mResultOK is left unchanged. Otherwise the method checks images, photo overwrite and
        /// the reviewer, then saves through UpdateDataObject.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (spread.ActiveSheet.Cells[mActiveRow, 2].Text != "<New>")
            {
                if (Guid.Empty.Equals(ControlScanDocImgsTo.arrayScanDocImg[0].TheGuid))
                {
                    Cursor = Cursors.WaitCursor;
                    {
                        string tType = spread.ActiveSheet.Cells[mActiveRow, 5].Text;
                        string tPersonUid = spread.ActiveSheet.Cells[mActiveRow, 6].Text;
                        string tVisitUid = spread.ActiveSheet.Cells[mActiveRow, 7].Text;
                        string tSPSOUid = spread.ActiveSheet.Cells[mActiveRow, 8].Text;
                        // This is the same uid test as the delete path in spread_Click: Photo rows
                        // need a person uid, and other types need a visit uid before
                        // DeleteAttachmentObjects runs.
                        if ((tType == "Photo" && tPersonUid != "") || (tType != "Photo" && tVisitUid != ""))
                        {
                            Guid PersonUid = new Guid(tPersonUid);
                            Guid tVisitGuid = new Guid(tVisitUid);
                            Guid tSPSOGuid = new Guid(tSPSOUid);
                            string tDepositUid = spread.ActiveSheet.Cells[mActiveRow, 9].Text;
                            DeleteAttachmentObjects(tType, PersonUid, tVisitGuid, tSPSOGuid,
                                    tDepositUid, (RelAttachmentGroup)spread.ActiveSheet.GetTag(mActiveRow, 0));
                        }
                    }
                    Cursor = Cursors.Default;
                    spread.ActiveSheet.Rows.Remove(mActiveRow, 1);
                    SetSpreadSelection(mActiveRow);
                    return;
                }
            }

            // An empty file name in slot 0 means no images are attached. The user is asked to
            // confirm only when a patient is chosen; Cancel stops the save.
            if (ControlScanDocImgsTo.arrayScanDocImg[0].TheFileName == "")
            {
                if (this.findPatient.Text != "")
                {
                    if (MessageBox.Show("There are no images attached.  Do you wish to continue?", cDocLinkingCaption, MessageBoxButtons.OKCancel)
                    == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // A patient photo link may replace an existing photo, so the user can cancel before
            // anything is written.
            if (radioLinkToPatientPhoto.Checked)
            {
                DialogResult tDialogResult = CheckOverWritePhoto();
                if (tDialogResult == DialogResult.Cancel)
                {
                    return; ;
                }
            }
                
            // An approval message cannot be created without a reviewer, so the save stops before
            // UpdateDataObject runs.
            if (checkGenerateApproveAttachmentMessage.Checked)
            {
                if (Guid.Empty.Equals(findReviewer.SelectedGuid))
                {
                    MessageBox.Show("Reviewer name is required to create approve attachment message.",
                        cDocLinkingCaption);
                    return;
                }
            }
        
            // The insert-row check is made before UpdateDataObject runs, so AddNewRecord is called
            // only when the row was the insert row at the start of the save.
            bool tInserted = false;
            if (spread.ActiveSheet.Cells[mActiveRow, 2].Text == "<New>")
            {
                tInserted = true;
            }

            Cursor = Cursors.WaitCursor;
            // This is the only place in this file that sets mResultOK from a save, and
            // spread_Click relies on it.
            mResultOK = UpdateDataObject(mActiveRow);
            Cursor = Cursors.Default;

            if (!mResultOK)
            {
                return;
            }

            btnUpdate.Enabled = false;
            if (tInserted == true)
            {
                AddNewRecord();
            }
            if (!mCallUpdate)
            {   // set focus to bottom of spread so user can use access keys
                SetSpreadSelection(spread.ActiveSheet.RowCount - 1);
            }
        }

        /// <summary>
        /// Asks whether to replace the photo only when the selected patient already has one. The
        /// query finds the patient only if PhotoAttachmentUid is set, and if no person is found, OK
        /// is returned without a prompt.
        /// </summary>
        DialogResult CheckOverWritePhoto()
        {
            DialogResult tDialogResult = DialogResult.OK;
            PersonFactory tPersonFactory = new PersonFactory(objectContext);
            IEntityObjectList<Person> tPersons = tPersonFactory.Find(
                "PersonUid = {0} and PhotoAttachmentUid != {1}", findPatient.SelectedGuid, null);
            if (tPersons.Count > 0)
            {
                tDialogResult = MessageBox.Show(
                    "This Person already has a photo.  Do you want to replace the existing photo?",
                    cDocLinkingCaption, MessageBoxButtons.OKCancel);
            }
            return tDialogResult;
        }
    }
}
