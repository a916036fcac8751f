/*
 * Builds and edits two linked grids of a visit billing message: a procedure grid (prmTreeSpreadSP)
 * and a diagnosis grid (prmTreeSpreadDx). The procedure grid uses one five-column block per
 * billing target, starting at column 2. Block 0 pairs with Dx column 2, which the code treats as
 * the visit. Block n pairs with Dx column n+2 and superbill n-1 of VisitSuperbills.
 * AddSPProcedureSetChildRow fills one procedure row from stored superbill data and writes each
 * superbill's diagnosis links as semicolon-separated numbers. When a diagnosis is unticked or
 * deleted in the Dx grid, the click handler strips its number from those lists, records a
 * MessageNote, raises UpdateNotes and calls OnModifiedChanged.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using Neo.Core;

    public partial class EditVisitBillingMessageControl : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IMessageUpdate
    {
        /// <summary>
        /// Adds one child tree row for a procedure in a procedure set, then fills one block per
        /// entry of VisitSuperbills, starting at block 1 (columns 7 to 11), and leaves columns 2 to
        /// 6 unset. Each block shows the SuperbillProcedure with the same ProcedureUid, or defaults
        /// when that superbill has none. modifierList here holds the diagnosis numbers, not
        /// procedure modifiers.
        /// </summary>
        void AddSPProcedureSetChildRow(Guid procedureUid, string procedureName, string procedureSetName, Guid parentProcedureUid)
        {
            int columnIndex;
            int rowIndex;
            string modifierList = "";
            string strUnits = "";
            SheetView activeSheet = prmTreeSpreadSP.ActiveSheet;
            // RowCount grows before AddChildRow, and the new row is taken as the last one. The
            // cells written below therefore belong to the row just added.
            activeSheet.RowCount++;
            prmTreeSpreadSP.AddChildRow(new PrmCellTreeValue(1, procedureSetName, procedureName, true, false, null, null));
            rowIndex = activeSheet.RowCount - 1;
            // Column 0 carries the procedure's own uid and column 1 the parent procedure's uid.
            // Both are locked so the ids stay fixed while other cells are edited.
            prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Tag = procedureUid;
            prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Locked = true;
            prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Tag = parentProcedureUid;
            prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Locked = true;
            // Superbill index maps to block index+1. For index 0 the block is columns 7 to 11, and
            // for index 1 it is columns 12 to 16.
            for (int index = 0; index < VisitSuperbills.Count; index++)
            {
                bool included = false;
                Superbill superbill = VisitSuperbills[index];
                bool editable = true;
                SuperbillProcedure marriedProcedure = null;
                // The search stops at the first matching procedure. editable turns false only when
                // that match's CanBeDeleted() returns false.
                foreach (SuperbillProcedure sbProcedure in superbill.SuperbillProcedureSuperbill)
                {
                    if (procedureUid == sbProcedure.ProcedureUid)
                    {
                        included = true;
                        marriedProcedure = sbProcedure;
                        if (sbProcedure.CanBeDeleted() == true)
                        {
                            break;
                        }
                        else
                        {
                            editable = false;
                            break;
                        }
                    }
                }
                // This is the included/not-included icon column, for example 2 + 5*1 = 7 for the
                // first superbill.
                columnIndex = 2 + (5 * (index + 1));
                PrmNeoCellImageButton button;
                if (included == true)
                {
                    button = new PrmNeoCellImageButton();
                    button.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                    prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].CellType = button;
                    button.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex]);
                }
                else
                {
                    button = new PrmNeoCellImageButton();
                    button.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                    prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].CellType = button;
                    button.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex]);
                }
                // The Tag records whether the inclusion may be changed. It is true when there is
                // no match or the match can be deleted, and false only for a match that can't be
                // deleted.
                if (editable == false)
                {
                    prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].Tag = false;
                }
                else
                {
                    prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].Tag = true;
                }
                prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].HorizontalAlignment = CellHorizontalAlignment.Center;

                // Batch Status Icon
                button = new PrmNeoCellImageButton();
                // Complete and Closed batches get their own images. Any other state, and a
                // superbill that lacks this procedure, shows the open-batch image.
                if (marriedProcedure != null)
                {
                    switch (marriedProcedure.ARBatchState)
                    {
                        case ARBatchStateEnum.Complete:
                            button.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.completebatch.png", "cyviRix.Prm.Client.Data");
                            break;
                        case ARBatchStateEnum.Closed:
                            button.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.closedbatch.png", "cyviRix.Prm.Client.Data");
                            break;
                        default:
                            button.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.openbatch.png", "cyviRix.Prm.Client.Data");
                            break;
                    }
                }
                else
                {
                    button.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.openbatch.png", "cyviRix.Prm.Client.Data");
                }
                columnIndex = 3 + (5 * (index + 1));
                prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].CellType = button;
                button.InitializeCell(prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex]);
                prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].HorizontalAlignment = CellHorizontalAlignment.Center;

                // The units cell takes whole numbers from 1 to 1001 through a spin editor. Each
                // cell gets its own cell type wired to numCellType_EditorValueChanged.
                columnIndex = 4 + (5 * (index + 1));
                PrmNumberCellType cellType = new PrmNumberCellType();
                cellType.SpinButton = true;
                cellType.MaximumValue = 1001;
                cellType.MinimumValue = 1;
                cellType.DecimalPlaces = 0;
                cellType.EditorValueChanged += new EventHandler(numCellType_EditorValueChanged);
                activeSheet.Cells[rowIndex, columnIndex].CellType = cellType;
                // Load correct unit
                if (marriedProcedure != null)
                {
                    strUnits = marriedProcedure.Units.ToString();
                    activeSheet.Cells[rowIndex, columnIndex].Text = strUnits;
                    activeSheet.Cells[rowIndex, columnIndex].Value = (int)marriedProcedure.Units;
                }
                else
                {
                    activeSheet.Cells[rowIndex, columnIndex].Text = "1";
                    activeSheet.Cells[rowIndex, columnIndex].Value = 1;
                }

                // Diagnosis list
                columnIndex = 5 + (5 * (index + 1));

                // Build the list from what is actually stored on the procedure.
                modifierList = "";
                // Checks slots Diagnosis1 to Diagnosis24 in order. Each filled slot is written as
                // its 1-based position in DxCodes, matched through GenerateDxCodeKey. For example,
                // Diagnosis1 found at DxCodes[2] and Diagnosis2 at DxCodes[0] give "3;1". A slot
                // whose key is not in DxCodes adds nothing.
                if (marriedProcedure != null)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        if (marriedProcedure.GetProperty<SuperbillDiagnosis>("Diagnosis" + (i + 1).ToString()) != null)
                        {
                            for (int DxHardListIndex = 0; DxHardListIndex < DxCodes.Count; DxHardListIndex++)
                            {
                                var myKey = GenerateDxCodeKey(marriedProcedure.GetProperty<SuperbillDiagnosis>("Diagnosis" + (i + 1).ToString()));
                                if (myKey == DxCodes[DxHardListIndex])
                                {
                                    modifierList += (DxHardListIndex + 1).ToString() + ";";
                                    break;
                                }
                            }
                        }
                    }
                }

                // Drops the trailing ";". With no matches the list stays empty.
                if (modifierList.Length > 0)
                {
                    modifierList = modifierList.Substring(0, modifierList.Length - 1);
                }

                // The list is shown in a word-wrapping text cell. Edits to it reach
                // textCellType_EditorValueChanged.
                TextCellType textCellType = new TextCellType();
                textCellType.WordWrap = true;
                textCellType.EditorValueChanged += new EventHandler(textCellType_EditorValueChanged);
                activeSheet.Cells[rowIndex, columnIndex].CellType = textCellType;
                prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].Value = modifierList;

                // Modifier list
                columnIndex = 6 + (5 * (index + 1));

                // Preselects only the modifiers not marked Inactive, in ascending DisplayOrder.
                // Each one is keyed by ProcedureModifierUid and labelled with its modifier text.
                PrmCellFindControlValue cfe = new PrmCellFindControlValue();
                cfe.SelectedItems = new SelectedItemsCollection();
                if (marriedProcedure != null)
                {
                    foreach (SuperbillProcedureModifier modifier in marriedProcedure.SuperbillProcedureModifierSuperbillProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    {
                        if (modifier.Inactive == false)
                        {
                            SelectedItem item = new SelectedItem();
                            item.GuidKey = modifier.ProcedureModifierUid;
                            item.Name = modifier.ProcedureModifier.Modifier;
                            cfe.SelectedItems.Add(item);
                        }
                    }
                }

                // The find control searches ListProcedureModifier with multi-select on, and its
                // name carries the superbill's ExternalID. findModifier_SelectionChanged receives
                // its selection changes.
                PrmColumnFindControl control = new PrmColumnFindControl();
                control.FindControl.FindTableName = "ListProcedureModifier";
                control.FindControl.MultiSelect = true;
                control.FindControl.Name = "Superbill" + VisitSuperbills[index].ExternalID;
                control.SelectionChanged += new EventHandler(findModifier_SelectionChanged);
                activeSheet.Cells[rowIndex, columnIndex].CellType = control;
                prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, columnIndex].Value = cfe;
            }
        }

        /// <summary>
        /// Header clicks open related editors. Body clicks either toggle a diagnosis's inclusion
        /// for the visit or a superbill, or delete the diagnosis row. Both keep the procedure
        /// grid's diagnosis lists in step with the Dx grid.
        /// </summary>
        private void prmTreeSpreadDx_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader == true)
            {
                // The column 2 header tag holds the visit uid, which opens the full note composer
                // for the message visit's patient. Other headers act only when they are hyperlink
                // cells, and their tag holds the superbill uid.
                if (e.Column == 2)
                {
                    Guid visitUid = (Guid)prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;
                    MainMenu.OpenFullNoteComposer(ParentForm, _message.MessageVisitBillingMessage.Visit.PatientUid, Guid.Empty, visitUid);
                }
                else
                {
                    if (prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, e.Column].CellType is PrmHyperLinkCellType)
                    {
                        Guid superbillUid = (Guid)prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;
                        // The third argument is the negation of
                        // Financials.EnableFinancialsOnClient().
                        MainMenu.OpenSuperbill(ParentForm, superbillUid, !Financials.EnableFinancialsOnClient());
                    }
                }
            }
            else
            {
                // Body clicks change nothing in read-only mode or on an empty grid.
                if (isReadOnly == true) return;

                if (prmTreeSpreadDx.ActiveSheet.RowCount == 0) return;

                Cell cell = prmTreeSpreadDx.ActiveSheet.Cells[e.Row, e.Column];
                if (cell.CellType is PrmNeoCellImageButton)
                {
                    string action = "";
                    bool dxRemoved = false;
                    PrmNeoCellImageButton cellType = (PrmNeoCellImageButton)cell.CellType;
                    // The icon's resource name is the inclusion state. A click flips it and
                    // reinitializes the cell so the new image shows. The action text for the note
                    // is chosen here.
                    if (cellType.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                    {
                        cellType.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                        prmTreeSpreadDx.ActiveSheet.Cells[e.Row, e.Column].CellType = cellType;
                        cellType.InitializeCell(prmTreeSpreadDx.ActiveSheet.Cells[e.Row, e.Column]);
                        action = " removed from ";
                        dxRemoved = true;
                    }
                    else if (cellType.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png")
                    {
                        cellType.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                        prmTreeSpreadDx.ActiveSheet.Cells[e.Row, e.Column].CellType = cellType;
                        cellType.InitializeCell(prmTreeSpreadDx.ActiveSheet.Cells[e.Row, e.Column]);
                        action = " added to ";
                        dxRemoved = false;
                    }
                    // Dx column c maps to procedure block c-2, so Dx column 3 (the first
                    // superbill) uses procedure columns 7 and 10. Only rows whose icon cell in
                    // that block is an image button are rewritten. Adding a diagnosis leaves the
                    // lists unchanged.
                    if (dxRemoved == true)
                    {
                        // Need to remove this dx code from any existing modifiers
                        for (int j = 0; j < prmTreeSpreadSP.ActiveSheet.Rows.Count; j++)
                        {
                            if (prmTreeSpreadSP.ActiveSheet.Cells[j, 2 + (5 * (e.Column - 2))].CellType is PrmNeoCellImageButton)
                            {
                                string modifierList = prmTreeSpreadSP.ActiveSheet.Cells[j, 5 + (5 * (e.Column - 2))].Text;
                                string newModifierList = "";
                                // Entries may be separated by a comma, semicolon or period. Each
                                // entry equal to the text in column 0 of the clicked Dx row is
                                // dropped, and the rest are rejoined with ";". For example,
                                // "1,3.2" minus "3" becomes "1;2".
                                string[] items = modifierList.Split(',', ';', '.');
                                string removeDx = prmTreeSpreadDx.ActiveSheet.Cells[e.Row, 0].Text;
                                for (int i = 0; i < items.Length; i++)
                                {
                                    if (items[i] != removeDx)
                                    {
                                        newModifierList += items[i] + ";";
                                    }
                                }
                                // Get rid of the last ";"
                                if (newModifierList.Length > 0)
                                {
                                    newModifierList = newModifierList.Substring(0, newModifierList.Length - 1);
                                }
                                prmTreeSpreadSP.ActiveSheet.Cells[j, 5 + (5 * (e.Column - 2))].Value = newModifierList;
                            }
                        }
                    }
                    // Dx column 2 is the visit. Changing it sets DxChanged, and a user without dx
                    // security loses approval and the Approve button. Any other column c is
                    // VisitSuperbills[c-3].
                    string visitOrSuperbillAction = "";
                    if (e.Column == 2)
                    {
                        visitOrSuperbillAction = " visit";
                        DxChanged = true;
                        if (userHasDxSecurity == false)
                        {
                            userCanApprove = false;
                            prmToolStripButtonApprove.Enabled = false;
                        }
                    }
                    else
                    {
                        Superbill superbill = VisitSuperbills[e.Column - 3];
                        visitOrSuperbillAction = " superbill " + superbill.ExternalID;
                    }
                    // The note is created in the message's own context and attributed to the
                    // current user. It names the diagnosis by the text in column 1. For example:
                    // "Diagnosis X added to superbill A by user".
                    MessageNote note = _message.Context.CreateObject<MessageNote>();
                    note.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    note.MessageUid = _message.MessageUid;
                    note.Note = "Diagnosis " + prmTreeSpreadDx.ActiveSheet.Cells[e.Row, 1].Text + action + visitOrSuperbillAction + " by " + userName;

                    // UpdateNotes is raised only when it has subscribers. OnModifiedChanged runs
                    // on every toggle.
                    if (UpdateNotes != null)
                    {
                        UpdateNotes(this, null);
                    }
                    OnModifiedChanged(null);

                }
                else if (cell.CellType is ButtonCellType)
                {
                    ButtonCellType cellType = (ButtonCellType)cell.CellType;
                    // The X button deletes the diagnosis. Its number is first stripped from every
                    // block, including block 0, in every procedure row.
                    if (cellType.Text.Equals("X"))
                    {
                        string removedFromList = "";
                        for (int j = 0; j < prmTreeSpreadSP.ActiveSheet.Rows.Count; j++)
                        {
                            for (int i = 0; i < (VisitSuperbills.Count + 1); i++)
                            {
                                if (prmTreeSpreadSP.ActiveSheet.Cells[j, 2 + (5 * i)].CellType is PrmNeoCellImageButton)
                                {
                                    string modifierList = prmTreeSpreadSP.ActiveSheet.Cells[j, 5 + (5 * i)].Text;
                                    string newModifierList = "";
                                    string[] items = modifierList.Split(',', ';', '.');
                                    string removeDx = prmTreeSpreadDx.ActiveSheet.Cells[e.Row, 0].Text;
                                    for (int k = 0; k < items.Length; k++)
                                    {
                                        if (items[k] != removeDx)
                                        {
                                            newModifierList += items[k] + ";";
                                        }
                                    }
                                    // Get rid of the last ";"
                                    if (newModifierList.Length > 0)
                                    {
                                        newModifierList = newModifierList.Substring(0, newModifierList.Length - 1);
                                    }
                                    prmTreeSpreadSP.ActiveSheet.Cells[j, 5 + (5 * i)].Value = newModifierList;
                                }
                            }
                        }
                        // The cells in columns 2 to 2+VisitSuperbills.Count are cast to image
                        // buttons, so each must hold that cell type. DxChanged and the approval
                        // lockout apply only when the visit column was included.
                        Cell myCell = prmTreeSpreadDx.ActiveSheet.Cells[e.Row, 2];
                        PrmNeoCellImageButton dxCellIcon = (PrmNeoCellImageButton)myCell.CellType;
                        if (dxCellIcon.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                        {
                            DxChanged = true;
                            if (userHasDxSecurity == false)
                            {
                                userCanApprove = false;
                                prmToolStripButtonApprove.Enabled = false;
                            }
                            removedFromList = " visit ";
                        }
                        // Builds the note text from each superbill column still marked included.
                        // For example, visit plus superbill A gives " visit  and superbill A", and
                        // superbill A alone gives " superbill A".
                        for (int i = 0; i < VisitSuperbills.Count; i++)
                        {
                            myCell = prmTreeSpreadDx.ActiveSheet.Cells[e.Row, i + 2 + 1];
                            dxCellIcon = (PrmNeoCellImageButton)myCell.CellType;
                            if (dxCellIcon.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                            {
                                Superbill superbillCode = VisitSuperbills[i];
                                if (removedFromList != "")
                                    removedFromList += " and superbill " + superbillCode.ExternalID;
                                else
                                    removedFromList = " superbill " + superbillCode.ExternalID;
                            }
                        }

                        // A note is created only when the diagnosis was included somewhere. A
                        // diagnosis that was included nowhere is removed without a note.
                        if (removedFromList != "")
                        {
                            MessageNote note = _message.Context.CreateObject<MessageNote>();
                            note.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                            note.MessageUid = _message.MessageUid;
                            note.Note = "Diagnosis " + prmTreeSpreadDx.ActiveSheet.Cells[e.Row, 1].Text + " removed from " + removedFromList + " by " + userName;
                            if (UpdateNotes != null)
                            {
                                UpdateNotes(this, null);
                            }
                        }
                        // The row is removed last, because the steps above read its column 0,
                        // column 1 and icon cells through e.Row.
                        prmTreeSpreadDx.ActiveSheet.Rows[e.Row].Remove();
                        OnModifiedChanged(null);
                    }
                }
            }
        }
    }
}
