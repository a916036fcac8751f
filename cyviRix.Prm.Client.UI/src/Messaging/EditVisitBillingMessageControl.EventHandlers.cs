/*
 * Handles events for a visit billing message editor. The editor pairs a procedure spread and a
 * diagnosis spread with one visit slider and one slider per superbill. Clicks and edits toggle
 * include icons, add or remove rows, and attach audit MessageNotes to the message context. Each
 * change raises OnModifiedChanged. A change to visit procedures, modifiers or units can turn off
 * approval for users lacking the matching security flag. Approval saves the sliders, validates and
 * saves the spreads, marks the message approved and locks every input. Business-object
 * notifications either refresh batch icons in place or discard changes and reload everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data.NextGen;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl : PrmDOUserControl, IMessageUpdate
    {
        #region Dispose

        /// <summary>
        /// cleanup all event handlers and unsubscribe from ApplicationNotification
        /// when the control is disposed
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true; on the finalizer path (false) only
            // the base class is called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Unsubscribe from appnotification
                PrmApplication.ApplicationContext.ApplicationNotificationFactory
                    .UnSubscribeBusinessObjectUpdated(typeof(Visit), this);
                // Both notification subscriptions are dropped so the factory no longer calls back
                // into a disposed control.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory
                    .UnSubscribeBusinessObjectUpdated(typeof(Superbill), this);

                //dispose and clear all the Sliders sliders
                if (this.superbillSliders != null)
                {
                    // The sliders are walked from last to first. Each slider's ModifiedChanged
                    // handler is detached before the slider is disposed, but only when its control
                    // still exists and is not disposed.
                    for (int i = superbillSliders.Count - 1; i >= 0; i--)
                    {
                        //remove eventhandlers before cleaning up the sliders
                        if (superbillSliders[i].Control != null
                            && !superbillSliders[i].Control.IsDisposed)
                            superbillSliders[i].Control.ModifiedChanged -=
                            new EventHandler(controlSuperbillInformation_ModifiedChanged);

                        superbillSliders[i].Dispose();
                    }
                }

                //dispose the Visit Sliders
                if (this.visitSlider != null && this.visitSlider.Control != null &&
                    !visitSlider.Control.IsDisposed)
                {
                    // The handler is detached and the slider disposed only when the visit slider's
                    // control is still alive. If that control is already disposed, the slider's
                    // Dispose is skipped.
                    visitSlider.Control.ModifiedChanged -=
                        new EventHandler(controlSuperbillInformation_ModifiedChanged);
                    this.visitSlider.Dispose();
                }

                if (childContext != null)
                {
                    // _message is cleared before its owning child context is disposed, so nothing
                    // keeps using entities from a released context.
                    _message = null;

                    //Release database resource
                    childContext.Dispose();
                    childContext = null;
                }
            }
            // The base Dispose runs on both paths.
            base.Dispose(disposing);
        }

        #endregion

        #region Click Events

        /// <summary>
        /// The procedure sheet's layout is read straight from the formulas below. Column 0 holds
        /// the procedure Guid in its Tag and column 1 the procedure text. Column 2 is the visit
        /// include icon. Superbill j (0-based) has its include icon at column 2 + 5*(j+1) and its
        /// batch icon one column to the right.
        /// </summary>
        private void prmTreeSpreadSP_CellClick(object sender, CellClickEventArgs e)
        {
            // Header clicks are handled before the read-only check, so the header links keep
            // working after approval.
            if (e.ColumnHeader)
            {
                //procedure title click
                if (e.Column == 2 && e.Row == 0)
                {
                    // The Tag of header cell (0, 2) is cast straight to Guid, so that header must
                    // carry a procedure Guid.
                    Guid procUid = (Guid)this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;
                    // The procedure Guid from the header is passed as the last argument, with
                    // Guid.Empty in the middle.
                    MainMenu.OpenFullNoteComposer(this.ParentForm, _message.MessageVisitBillingMessage.Visit.PatientUid, Guid.Empty, procUid);
                    return;
                }

                //Open first (and only) HyperLink procedure superbill record
                if (e.Row == 0 && this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, e.Column].CellType is PrmHyperLinkCellType)
                {
                    // A header hyperlink's Tag holds the superbill Guid.
                    Guid superbillUid = (Guid)this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;
                    // The last argument is the negation of Financials.EnableFinancialsOnClient().
                    MainMenu.OpenSuperbill(this.ParentForm, superbillUid, !Financials.EnableFinancialsOnClient());
                }
                // Every header click ends here, so header clicks never reach the body-cell logic
                // below.
                return;
            }

            //no click events if readonly
            if (isReadOnly)
                return;

            // An empty sheet has no body cells to act on.
            if (prmTreeSpreadSP.ActiveSheet.RowCount == 0)
                return;

            Cell cell = this.prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column];

            // Image cells come in two kinds. Include or not-included icons are toggled in place.
            // Any other image, such as a batch icon, leads to the unlock path further down.
            if (cell.CellType is PrmNeoCellImageButton)
            {
                // Filled in with " removed from " or " added to " and used in the audit note text.
                string changeWords = "";

                // The cast cell type object is changed and reassigned to the cell below.
                PrmNeoCellImageButton imageCell = (PrmNeoCellImageButton)cell.CellType;

                //we already have one of these on the visit that the user could be toggling
                if (imageCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png"
                    || imageCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png")
                {
                    //if we can edit the cell (and its not a billed procedure)
                    if ( (bool)prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column].Tag)
                    {
                        // The Tag on an include cell is cast to bool and must be one. True means
                        // the icon may be toggled. False shows the error message instead.
                        if (imageCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                        {
                            // The existing cell type is given the other image and then reassigned
                            // and reinitialized, so the cell redraws with the new icon.
                            imageCell.InitializeColumn(@"cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png",
                                "cyviRix.Prm.Client.UI.BaseControls");
                            prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column].CellType = imageCell;
                            imageCell.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column]);
                            changeWords = " removed from ";
                        }
                        else if (imageCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png")
                        {
                            imageCell.InitializeColumn(@"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png",
                                "cyviRix.Prm.Client.UI.BaseControls");
                            prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column].CellType = imageCell;
                            imageCell.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[e.Row, e.Column]);
                            changeWords = " added to ";
                        }

                        string adString = "";
                        // Only column 2 is the visit column. Changing it marks SPChanged, and
                        // users without userHasSPSecurity lose approval for the rest of the
                        // session.
                        if (e.Column == 2)
                        {
                            adString = " visit";
                            SPChanged = true;
                            if (!userHasSPSecurity)
                            {
                                userCanApprove = false;
                                prmToolStripButtonApprove.Enabled = false;
                            }
                        }
                        else
                        {
                            // The column is mapped to a superbill by integer division. Column 7
                            // gives (7-2)/5-1 = 0, the first superbill, and column 12 gives 1.
                            Superbill superbill = VisitSuperbills[(e.Column - 2)/5 - 1];
                            adString = " superbill " + superbill.ExternalID;
                        }

                        // The note is created in the message's own context. It is saved or
                        // discarded together with the rest of that context.
                        MessageNote note = _message.Context.CreateObject<MessageNote>();
                        note.CreatedByUid = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;
                        note.MessageUid = _message.MessageUid;
                        // Example note: "Procedure <column 1 text> removed from  superbill
                        // <ExternalID> by <userName>". The padding in changeWords and adString
                        // gives the doubled space.
                        note.Note = "Procedure " + prmTreeSpreadSP.ActiveSheet.Cells[e.Row, 1].Text + changeWords + adString + " by " + userName;

                        //fire the NoteUpdated event       
                        if (UpdateNotes != null)
                            UpdateNotes(this, null);

                        // Listeners are told about the new note before the control reports itself
                        // modified.
                        OnModifiedChanged(null);
                    }
                    else
                    {
                        // Shown when the include cell's Tag is false.
                        MessageBox.Show("The procedure cannot be removed from the superbill",
                            "Procedure Cannot Be Removed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Every click on an include or not-included icon ends here, so the unlock path
                    // below is reached only for other images.
                    return;
                }

                //otherwise we need to "plus" the user up to the visit level
                Superbill clickSuperbill = VisitSuperbills[(e.Column - 2) / 5 - 1];
                SuperbillProcedure clickProcedure = null;

                // Looks for the superbill's procedure whose ProcedureUid matches the row's column
                // 0 Tag. clickProcedure stays null when none matches and is passed on as is.
                foreach (SuperbillProcedure procedure in clickSuperbill.SuperbillProcedureSuperbill)
                {
                    if (procedure.ProcedureUid == (Guid)prmTreeSpreadSP.ActiveSheet.Cells[e.Row, 0].Tag)
                    {
                        clickProcedure = procedure;
                        break;
                    }
                }
                // The top-level control is cast to FormMessage, so this path needs the control to
                // be hosted in one.
                FormMessage fm = (FormMessage)this.TopLevelControl;
                ControlSuperbillProcedureSpread.ProcessProcedureUnlock(fm, clickProcedure);
            }// if (cell.CellType is PrmNeoCellImageButton)
            else if (cell.CellType is ButtonCellType)
            {
                ButtonCellType buttonCell = (ButtonCellType)cell.CellType;

                // Only the "X" button deletes. Other button cells do nothing.
                if (buttonCell.Text.Equals("X"))
                {
                    // if the user does not have permission or has decided not to delete this procedure, quit
                    if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("superbillprocedurewarning").Allow)
                        return;
                    
                    DialogResult result = DialogResult.OK;
                    // With Allow granted, a confirmation is shown when Warn is set and the event
                    // has not already been cancelled. Answering Cancel stops the delete.
                    if (!e.Cancel && PrmApplication.ApplicationContext.SecurityAccessControl
                        .GetPermission("superbillprocedurewarning").Warn)
                    {                   
                        result = MessageBox.Show("Are you sure you want to delete this procedure?", "Delete Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.Cancel)
                            return;   
                    }
                    // The procedure Guid is taken from column 0 but compared below against the
                    // column 1 Tag of each row.
                    Guid delUid = (Guid)this.prmTreeSpreadSP.ActiveSheet.Cells[e.Row, 0].Tag;

                    // The first pass only checks and changes nothing. If any matching row is
                    // included in some superbill whose include cell Tag is false, the delete stops
                    // with an error naming that superbill.
                    for (int i = 0; i < prmTreeSpreadSP.ActiveSheet.Rows.Count; i++)
                    {
                        if ((Guid)prmTreeSpreadSP.ActiveSheet.Cells[i, 1].Tag == delUid)
                        {
                            for (int j = 1; j < VisitSuperbills.Count + 1; j++)
                            {
                                // j runs from 1, so 2 + j*5 gives 7, 12, ... — the include columns
                                // of superbills 0, 1, ... .
                                if (prmTreeSpreadSP.ActiveSheet.Cells[i, (2 + j * 5)].CellType is PrmNeoCellImageButton)
                                {
                                    PrmNeoCellImageButton deleteCell
                                        = (PrmNeoCellImageButton)prmTreeSpreadSP.ActiveSheet.Cells[i, (2 + j * 5)].CellType;

                                    if (deleteCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png"
                                        && !(bool)prmTreeSpreadSP.ActiveSheet.Cells[i, (2 + j * 5)].Tag)
                                    {
                                        Superbill clickSuperbill = VisitSuperbills[j - 1];
                                        MessageBox.Show("The procedure " +
                                            prmTreeSpreadSP.ActiveSheet.Cells[i, 1].Text
                                            + " cannot be removed from superbill " + clickSuperbill.ExternalID,
                                            "Procedure Cannot Be Removed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // The second pass removes rows. Walking backwards keeps the indices of rows
                    // not yet visited valid after Rows[i].Remove() shifts the later rows up.
                    for (int i = prmTreeSpreadSP.ActiveSheet.Rows.Count-1; i >= 0; i--)
                    {
                        if ((Guid)prmTreeSpreadSP.ActiveSheet.Cells[i, 1].Tag == delUid)
                        {
                            string rdWords = "";

                            // A removed row whose visit icon shows included counts as a visit
                            // procedure change, with the same approval rule as the visit toggle.
                            if (prmTreeSpreadSP.ActiveSheet.Cells[i, 2].CellType is PrmNeoCellImageButton)
                            {
                                PrmNeoCellImageButton includedCell =
                                    (PrmNeoCellImageButton)prmTreeSpreadSP.ActiveSheet.Cells[i, 2].CellType;
                                if (includedCell.ImageResourceName
                                    == @"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                                {
                                    SPChanged = true;
                                    if (!userHasSPSecurity)
                                    {
                                        userCanApprove = false;
                                        this.prmToolStripButtonApprove.Enabled = false;
                                    }
                                    rdWords = " visit ";
                                }

                            }

                            // Collects every superbill the row was included in. Two superbills
                            // give " superbill A and superbill B", with " visit " in front when
                            // the visit was also included.
                            for (int j = 0; j < VisitSuperbills.Count; j++)
                            {
                                if (prmTreeSpreadSP.ActiveSheet.Cells[i, (2 + (j + 1) * 5)].CellType is PrmNeoCellImageButton)
                                {
                                    PrmNeoCellImageButton includedCell
                                        = (PrmNeoCellImageButton)prmTreeSpreadSP.ActiveSheet.Cells[i, (2 + (j + 1) * 5)].CellType;

                                    if (includedCell.ImageResourceName == @"cyviRix.Prm.Client.UI.BaseControls.Icons.included.png" )
                                    {
                                        Superbill superbill = VisitSuperbills[j];
                                        if (rdWords != "")
                                        {
                                            rdWords += " and superbill " + superbill.ExternalID;
                                        }
                                        else
                                        {
                                            rdWords = " superbill " + superbill.ExternalID;
                                        }
                                    }
                                }
                            }
                            // A note is written only when the row was included somewhere. A row
                            // that was not included is removed without a note.
                            if (rdWords != "")
                            {
                                MessageNote note = _message.Context.CreateObject<MessageNote>();
                                note.CreatedByUid = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;
                                note.MessageUid = _message.MessageUid;

                                note.Note = "Procedure " + prmTreeSpreadSP.ActiveSheet.Cells[i, 1].Text + " removed from " + rdWords + " by " + userName;
                            }

                            prmTreeSpreadSP.ActiveSheet.Rows[i].Remove();
                        }
                    }
                    //fire the NoteUpdated event       
                    if (UpdateNotes != null)
                        UpdateNotes(this, null);

                    OnModifiedChanged(null);
                }
            } //else if (cell.CellType is ButtonCellType)

        }

        /// <summary>
        /// Adds one diagnosis row. The code key is stored in the column 0 Tag, and running
        /// numbering is kept in DxCodes and DxNames.
        /// </summary>
        private void prmButtonNewDx_Click(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;

            // show the mobile find control for Diagnoses
            MobileFindDiagnosis control = new MobileFindDiagnosis();
            // Only the first returned diagnosis is used, even if more than one comes back.
            List<cyviRix.Prm.BusinessObject.IDiagnosis> diagnosesSelected = control.ShowMobileFindDiagnosis(this.ParentForm,null, false,null, false,  false, "");
            
            //user cancelled so we don't need to run any code below
            if (diagnosesSelected == null  || diagnosesSelected.Count == 0)
                return;

            cyviRix.Prm.BusinessObject.IDiagnosis dx = diagnosesSelected[0];
                    
            #region Diagnosis was already in the visit procedure list

            // Duplicates are detected by comparing GenerateDxCodeKey(dx) with the column 0 Tag of
            // every existing row.
            for (int i = 0; i < this.prmTreeSpreadDx.ActiveSheet.Rows.Count; i++)
            {
                if ((string) prmTreeSpreadDx.ActiveSheet.Cells[i, 0].Tag == GenerateDxCodeKey(dx))
                {
                    MessageBox.Show("The selected diagnosis is already in the list", "Duplicate Diagnosis",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            #endregion

            // The key and name are added to the lists before the row exists, so DxCodes.Count is
            // already the 1-based number shown for the new row. The third diagnosis shows "3".
            DxCodes.Add(GenerateDxCodeKey(dx));
            DxNames.Add(dx.CodeDescription);
            int newRowIndex = prmTreeSpreadDx.NewRowIndex();

            //Set display here for new row index
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 0].Value = DxCodes.Count.ToString();
            
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 0].Tag = GenerateDxCodeKey(dx);
            // When Code9 is blank the display is "(Code10) description". Otherwise it is
            // "(Code10-Code9) description".
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 1].Value = "(" + dx.Code10 + (string.IsNullOrWhiteSpace(dx.Code9) ? "" : "-" + dx.Code9) + ") " + dx.CodeDescription;

            // The new diagnosis starts not-included for the visit (column 2) and for every
            // superbill.
            PrmNeoCellImageButton cell = new PrmNeoCellImageButton();

            //if the code is not being used, mark in red
            cell.InitializeColumn(@"cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 2].CellType = cell;
            cell.InitializeCell(prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 2]);
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, 2].HorizontalAlignment = 
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            // Superbill i gets Dx column i + 3. The Dx sheet does not use the five-column stride
            // of the procedure sheet.
            for (int i = 0; i < this.VisitSuperbills.Count; i++)
            {
                cell = new PrmNeoCellImageButton();
                cell.InitializeColumn(@"cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, i + 2 + 1].CellType = cell;
                cell.InitializeCell(prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, i + 2 + 1]);
                prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, i + 2 + 1].HorizontalAlignment =
                    FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            }

            // The last column receives an "X" button.
            ButtonCellType buttonCell = new ButtonCellType();
            buttonCell.Text = @"X";
            prmTreeSpreadDx.ActiveSheet.Cells[newRowIndex, prmTreeSpreadDx.ActiveSheet.Columns.Count - 1].CellType = buttonCell;

            OnModifiedChanged(null);
        }

		/// <summary>
		/// The find dialog gets its own short-lived object context, separate from the message
		/// context. The ListProcedure looked up from it is used only to pick the flag passed to
		/// AddSPOneRow.
		/// </summary>
		private void prmButtonNewProcedure_Click(object sender, EventArgs e)
		{
			if (isReadOnly)
				return;
            //get the new procedure to add from the select dialog

            using (ObjectContext popupGetProcContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {

                using (FormFind formFind =
                    new FormFind(popupGetProcContext, "ListProcedure", false))
                {
                    // Cancelling the dialog leaves the spread unchanged. Each return inside the
                    // using blocks still disposes the dialog and its context.
                    if (DialogResult.Cancel == formFind.ShowDialog())
                        return;

                    // A procedure already in the sheet, matched on the column 0 Tag Guid, is
                    // rejected.
                    for (int i = 0; i < this.prmTreeSpreadSP.ActiveSheet.Rows.Count; i++)
                    {
                        if ((Guid)this.prmTreeSpreadSP.ActiveSheet.Cells[i, 0].Tag
                            == formFind.ControlFind.SelectedGuid)
                        {
                            MessageBox.Show("The selected procedure is already in the list", "Duplicate Procedure",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                 

                    //Get the list procedure object for isProcedureSet tracking
                    ListProcedure listProcedure =
                         new ListProcedureFactory(popupGetProcContext).FindObject(formFind.ControlFind.SelectedGuid);
                    // The third AddSPOneRow argument is true only when the procedure's code type
                    // is SystemGuid.ProcedureCodeType_ProcedureSet.
                    if (listProcedure.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_ProcedureSet)
                    {
                        this.AddSPOneRow(formFind.ControlFind.SelectedGuid, formFind.ControlFind.SelectedName, true);
                    }
                    else
                    {
                        this.AddSPOneRow(formFind.ControlFind.SelectedGuid, formFind.ControlFind.SelectedName, false);
                    }                  

                    OnModifiedChanged(null);
                }
            }
        }

        #endregion

        #region ButtonClicked Events

        private void prmTreeSpreadDx_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
        }

        private void prmTreeSpreadSP_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Any modifier change marks the control modified.
        /// </summary>
        protected void findModifier_SelectionChanged(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;

            PrmColumnFindControl findModifier = (PrmColumnFindControl)sender;

            // Only a find control named "Visit" counts as a visit modifier change and brings in
            // the modifier security check for approval.
            if (findModifier.FindControl.Name == "Visit")
            {
                SPModifierChanged = true;
                if (!userHasSPModifierSecurity)
                {
                    userCanApprove = false;
                    this.prmToolStripButtonApprove.Enabled = false;
                }
            }
            OnModifiedChanged(null);
        }

        /// <summary>
        /// Any numeric edit marks the control modified.
        /// </summary>
        protected void numCellType_EditorValueChanged(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;

            PrmNumberCellType gwenc = (PrmNumberCellType)sender;

            // Only number editors whose MaximumValue is exactly 1000.0 count as unit changes and
            // can turn off approval for users without userHasSPUnitSecurity.
            if (gwenc.MaximumValue == 1000.0)
            {
                SPUnitChanged = true;

                if (!userHasSPUnitSecurity)
                {
                    userCanApprove = false;
                    this.prmToolStripButtonApprove.Enabled = false;
                }
            }

            OnModifiedChanged(null);
        }

        /// <summary>
        /// Text edits only propagate the modified state. No security flag is involved.
        /// </summary>
        protected void textCellType_EditorValueChanged(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;

            OnModifiedChanged(null);
        }

        /// <summary>
        /// once something is modified in the spreadsheet, there can be no discussion concerning the modification
        /// date because the audit information will be maintained for tracking
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void controlSuperbillInformation_ModifiedChanged(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;
            OnModifiedChanged(null);
        }

        /// <summary>
        /// Approval runs in a fixed order and stops at the first failure. First each superbill
        /// slider is saved, then the visit slider. Next come ValidateSPSpreadData, SaveSpreadData
        /// and ValidateNewSPBatch. If ValidateNewSPBatch fails, SaveSpreadData has already run, but
        /// the message stays unapproved and the UI stays editable.
        /// </summary>
        private void prmToolStripButtonApprove_Click(object sender, EventArgs e)
        {
            foreach (var superBillSlider in superbillSliders)
            {
                // save the supblill data including pos session, pos method, site service, payer, payment plan, tax
                // tax override and fee schedule.  These changes are not saved initially as we are dealing with
                // read only spreads untilt he approval process.
                // if saving fails, stop the save process and allow the user to decide what to do.
                if (!superBillSlider.Control.SaveData(false))
                    return;
            }

            //if the visit information save faield to save, stop the save process
            if (!visitSlider.Control.SaveData(false)) 
                return;
            
            //validate the spreadsheet information and run through the superbills to make sure that
            //procedures can be applied to all of the new range of approved superbills.
            if (!ValidateSPSpreadData())
                return;

            SaveSpreadData();
           
            //find the first free superbill to assign procedures to that follow
            ARBatch batch;
            if (!ValidateNewSPBatch(out batch))
                return;

            // The approver is the current user, and the approval date is the local DateTime.Now.
            _message.MessageVisitBillingMessage.Approved = true;

            _message.MessageVisitBillingMessage.ApprovedByUid = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;
            _message.MessageVisitBillingMessage.ApproveDate = DateTime.Now;
            
            
            //********************************************************************
            //*   Add lock functionality                                         *
            //********************************************************************

            this.prmTreeSpreadSP.ActiveSheet.OperationMode = OperationMode.ReadOnly;

            // From here the editor is locked. The procedure sheet becomes read-only, every slider
            // and the add buttons are disabled, and the approve button is turned off.
            foreach (var slider in superbillSliders)
            {
                slider.Control.Enabled = false;
            }

            visitSlider.Control.Enabled = false;

            prmToolStripButtonApprove.Enabled = false;

            //set to approved
            buttonApproveClicked = true;

            prmButtonNewDx.Enabled = false;

            prmButtonNewProcedure.Enabled = false;

            // With isReadOnly set, every click and edit handler in this control returns at once.
            isReadOnly = true;
            OnModifiedChanged(null);
        }

        #region ApplicationNotification Handlers

        /// <summary>
        /// A Visit update always discards local changes through Reload.
        /// </summary>
        private void VisitBOUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            Reload();
        }

        /// <summary>
        /// Only the "BatchStatusUpdated" notification is handled in place. It refreshes the edit
        /// flag and batch icon of the superbill whose Uid matches. Any other Superbill update,
        /// including one with no parameters, does a full Reload. The first parameter must be a
        /// string when present.
        /// </summary>
        private void SuperbillBOUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            if (parms.Length != 0 && (string)parms[0] == "BatchStatusUpdated")
            {
                // Billing data for the visit is fetched again first, so CanBeDeleted and
                // ARBatchState below read current values.
                _message.Context.FetchEntityList("LoadVisitBillingData", true, new object[] { "@visitUid", _message.MessageVisitBillingMessage.VisitUid });

                for (int i = 0; i < prmTreeSpreadSP.ActiveSheet.Rows.Count; i++)
                {
                    for (int j = 0; j < VisitSuperbills.Count; j++)
                    {
                        if (VisitSuperbills[j].SuperbillUid == uid)
                        {
                            Superbill superbill = VisitSuperbills[j];
                            SuperbillProcedure procedure = null;

                            // Stays true when the matching procedure's CanBeDeleted() returns true
                            // and is set to false otherwise. Its value ends up in the include
                            // cell's Tag, which the toggle and delete code read as the edit flag.
                            bool cannotBeDeleted = true;

                            foreach (SuperbillProcedure pro in superbill.SuperbillProcedureSuperbill)
                            {
                                if ((Guid)prmTreeSpreadSP.ActiveSheet.Cells[i, 0].Tag == pro.ProcedureUid)
                                {
                                    procedure = pro;

                                    if (pro.CanBeDeleted())
                                    {
                                        break;
                                    }

                                    //if procedure failed canbedeleted, set cannotbedeleted to false so as to avoid further looping
                                    cannotBeDeleted = false;
                                    break;
                                }
                            }
                            if (procedure != null)
                            {
                                // For j = 0 this is column 7, the include icon of the first
                                // superbill.
                                int column = 2 + (5) * (j + 1);

                                if (!cannotBeDeleted)
                                {
                                    prmTreeSpreadSP.ActiveSheet.Cells[i, column].Tag = false;
                                }
                                else
                                {
                                    prmTreeSpreadSP.ActiveSheet.Cells[i, column].Tag = true;
                                }


                                PrmNeoCellImageButton cell = new PrmNeoCellImageButton();

                                if (procedure != null)
                                {
                                    // Any state other than Complete or Closed, including Open,
                                    // shows the open-batch icon.
                                    switch (procedure.ARBatchState)
                                    {
                                        case ARBatchStateEnum.Open:
                                            cell.InitializeColumn(@"cyviRix.Prm.Client.Data.ImageList.openbatch.png",
                                                "cyviRix.Prm.Client.Data");
                                            break;
                                        case ARBatchStateEnum.Complete:
                                            cell.InitializeColumn(@"cyviRix.Prm.Client.Data.ImageList.completebatch.png",
                                                "cyviRix.Prm.Client.Data");
                                            break;
                                        case ARBatchStateEnum.Closed:
                                            cell.InitializeColumn(@"cyviRix.Prm.Client.Data.ImageList.closedbatch.png",
                                                "cyviRix.Prm.Client.Data");
                                            break;
                                        default:
                                            cell.InitializeColumn(@"cyviRix.Prm.Client.Data.ImageList.openbatch.png",
                                                "cyviRix.Prm.Client.Data");
                                            break;
                                    }
                                }
                                else
                                {
                                    cell.InitializeColumn(@"cyviRix.Prm.Client.Data.ImageList.openbatch.png",
                                                "cyviRix.Prm.Client.Data");
                                }

                                // The batch icon sits one column right of the include icon. For j
                                // = 0 this is column 8.
                                column = 3 + 5 * (j + 1);
                                prmTreeSpreadSP.ActiveSheet.Cells[i, column].CellType = cell;
                                cell.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[i, column]);
                            }
                        }
                    }
                }


                // An in-place batch refresh leaves pending edits untouched and skips Reload.
                return;
            }

            Reload();
        }

        /// <summary>
        /// Throws away every pending change in the message context and empties it. The spread
        /// dictionaries are cleared and the superbill sliders removed before the data is loaded
        /// again.
        /// </summary>
        private void Reload()
        {
            _message.Context.RejectChanges();
            _message.Context.Clear();

            ClearProcAndSBDXDictionary();
            RemoveSuperbillSlidersForReload();

            // The Superbill subscription is dropped before loadDataDetail runs. The Visit
            // subscription is left in place.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory
                .UnSubscribeBusinessObjectUpdated(typeof(Superbill), this);

            loadDataDetail();
        }

        #endregion
    }
}
