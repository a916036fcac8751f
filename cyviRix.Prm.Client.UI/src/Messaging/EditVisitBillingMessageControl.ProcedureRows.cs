/*
 * Builds rows in the procedure grid of the visit billing message editor, one row per call, by
 * writing cell types, values and tags straight into the active sheet of prmTreeSpreadSP. A row
 * shows the procedure name, a visit block (include icon, units, diagnosis pointers, modifiers)
 * and, for normal procedures, a five-column block for each superbill in VisitSuperbills, ending
 * with a delete button in the last column. Values come from the first matching entry in VisitSP
 * and, per superbill, in its DisplayOrder-sorted procedures. The normal-row method checks each
 * match with ProcedureProcessed or SuperbillProcessed and records the chosen (uid, position) pair
 * through AddProcDXDictionary or AddSBDXDictionary; the parent-row method does neither. Edits in
 * the cells raise numCellType_EditorValueChanged, textCellType_EditorValueChanged and
 * findModifier_SelectionChanged.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Reflection;

using FarPoint.Win.Spread;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Interfaces;
using Neo.Extensions;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl : PrmDOUserControl, IMessageUpdate
    {
        // Add a row for a procedure that is found under the Normal Procedure section
        private void AddSPNormalProcedureRow(Guid procedureUid, string procedureName)
        {
            SheetView sheet = this.prmTreeSpreadSP.ActiveSheet;

            // Rows are appended at the end: RowCount is raised first so the new last index exists,
            // and every later write in this method uses that one rowIndex.
            sheet.RowCount++;
            int rowIndex = sheet.RowCount - 1;
            
            this.prmTreeSpreadSP.AddParentRow(new PrmCellTreeValue(0, procedureName, procedureName, true, false));
            sheet.Cells[rowIndex, 1].Value = procedureName;
            // Columns 0 and 1 both carry the procedure uid in Tag, so the uid travels with the
            // row's cells; locking them keeps the tree node and the name read-only.
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Tag = procedureUid;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Locked = true;

            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Tag = procedureUid;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Locked = true;

            int index = 2;
            string displayValue = "";
            bool isSPIncludedInMessage = false;
            // These defaults apply when no VisitSP entry matches: the visit block then shows unit
            // 1, no diagnosis pointers and no modifiers.
            SPData sp = new SPData();
            sp.ProcedureUid = Guid.Empty;
            sp.SPCode = "";
            sp.Name = "";
            sp.ProcedureModifier1Uid = Guid.Empty;
            sp.ProcedureModifier2Uid = Guid.Empty;
            sp.ProcedureModifier3Uid = Guid.Empty;
            sp.ProcedureModifier4Uid = Guid.Empty;
            sp.Unit = 1;
            sp.DisplayOrder = 1;
            sp.Diagnoses = "";

            // Check if we have any scheduled procedures of this type.  If we do, check the box as being included
            int i = 0;
            // i counts every position in VisitSP, not just matches, so the pair (uid, i) names one
            // exact entry; two entries with the same uid at positions 1 and 4 are separate pairs.
            // The loop takes the first pair that ProcedureProcessed does not report, copies that
            // entry into sp and hands the pair to AddProcDXDictionary.
            foreach (SPData spt in this.VisitSP)
            {
                if (spt.ProcedureUid == procedureUid && !this.ProcedureProcessed(spt.ProcedureUid, i))
                {
                    isSPIncludedInMessage = true;
                    sp = spt;
                    this.AddProcDXDictionary(spt.ProcedureUid, i);
                    break;
                }
                i++;
            }

            // Setup the checkbox on whether to include or not
            if (isSPIncludedInMessage)
            {
                // The icon depends only on whether a VisitSP entry was found; the cell type is
                // assigned to the cell before InitializeCell is called on that same cell.
                PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
            }
            else
            {
                PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
            }
            // The visit include cell always gets Tag true, unlike the superbill include cells
            // below, which get false when their procedure cannot be deleted.
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Tag = true;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].HorizontalAlignment = CellHorizontalAlignment.Center;

            // Setup the unit quantity field
            index = 4;

            displayValue = sp.Unit.ToString();
            // Whole-number spin cell from 1 to 1000; Text and Value are both set from sp.Unit, so
            // a row with no match shows 1.
            PrmNumberCellType unitCellType = new PrmNumberCellType();
            unitCellType.SpinButton = true;
            unitCellType.MaximumValue = 1000;
            unitCellType.MinimumValue = 1;
            unitCellType.DecimalPlaces = 0;

            unitCellType.EditorValueChanged += new EventHandler(numCellType_EditorValueChanged);
            sheet.Cells[rowIndex, index].CellType = unitCellType;
            sheet.Cells[rowIndex, index].Text = displayValue;
            sheet.Cells[rowIndex, index].Value = sp.Unit;

            // Setup the remark box
            index = 5;
            string sbDiagnoses = "";
            // Diagnoses is a semicolon-separated list of codes; each non-empty code is looked up
            // in DxCodes and replaced by its 1-based position. Example: "A;C" with DxCodes [A, B,
            // C] gives "1;3;" and then "1;3". Codes absent from DxCodes are dropped, and an empty
            // string splits to one empty item, which is skipped.
            string[] diags = sp.Diagnoses.Split(';');
            for (int j = 0; j < diags.Length; j++)
            {
                if (!string.IsNullOrEmpty(diags[j]))
                {
                    string superbillDXCode = diags[j];
                    for (int m = 0; m < this.DxCodes.Count; m++)
                    {
                        if (superbillDXCode == this.DxCodes[m])
                        {
                            sbDiagnoses += (m + 1).ToString() + ";";
                            break;
                        }
                    }
                }
            }
            // Removes the trailing separator left by the loop; an empty result is left as is.
            if (sbDiagnoses.Length > 0)
            {
                sbDiagnoses = sbDiagnoses.Substring(0, sbDiagnoses.Length - 1);
            }
            
            // Word wrap lets a long pointer list stay readable in the cell, and edits raise
            // textCellType_EditorValueChanged.
            FarPoint.Win.Spread.CellType.TextCellType textCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType.WordWrap = true;
            textCellType.EditorValueChanged += new EventHandler(textCellType_EditorValueChanged);

            sheet.Cells[rowIndex, index].CellType = textCellType;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = sbDiagnoses;

            // Setup the Modifier column
            index = 6;
            // Up to four modifier slots are read in order 1 to 4; a slot holding Guid.Empty is
            // skipped, and each other uid is loaded through ListProcedureModifierFactory so its
            // Modifier text can be shown next to the uid.
            PrmCellFindControlValue modifierValue = new PrmCellFindControlValue();
            modifierValue.SelectedItems = new SelectedItemsCollection();
            if (sp.ProcedureModifier1Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier1Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier1Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier2Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier2Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier2Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier3Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier3Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier3Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier4Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier4Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier4Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }

            // Multi-select lookup over ListProcedureModifier; the cell value set below carries the
            // already chosen modifiers into it.
            PrmColumnFindControl modifierFindValue = new PrmColumnFindControl();
            modifierFindValue.FindControl.FindTableName = "ListProcedureModifier";
            modifierFindValue.FindControl.MultiSelect = true;
            modifierFindValue.FindControl.Name = "Visit";        // this is used to differentiate when SelectionChanged is invoked
            modifierFindValue.SelectionChanged += new EventHandler(findModifier_SelectionChanged);

            sheet.Cells[rowIndex, index].CellType = modifierFindValue;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = modifierValue;

            // Setup the columns for each superbill
            for (int i1 = 0; i1 < this.VisitSuperbills.Count; i1++)
            {
                // Each superbill gets five columns starting at 2 + 5 * (i1 + 1): for the first
                // superbill (i1 = 0) include is column 7, batch icon 8, units 9, diagnosis
                // pointers 10 and modifiers 11; the second starts at 12. The flag is reset so each
                // superbill is judged on its own.
                isSPIncludedInMessage = false;
                Superbill superbill = this.VisitSuperbills[i1];

                // Look through each superbill to see if any of this procedure is in the superbill
                IEntityObjectList<SuperbillProcedure> superbillMultiOrders = superbill.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);
                // enabled stays true unless a matched procedure cannot be deleted, and selectedSBP
                // stays null when nothing matches. j is the position in the DisplayOrder-sorted
                // list, so SuperbillProcessed and AddSBDXDictionary see positions in that sorted
                // order.
                bool enabled = true;
                SuperbillProcedure selectedSBP = null;
                int j = 0;
                foreach (SuperbillProcedure superbillMultiOrder in superbillMultiOrders)
                {
                    // The first match not reported by SuperbillProcessed is registered and taken;
                    // the loop breaks in both branches, and only the CanBeDeleted result decides
                    // whether enabled turns false.
                    if (procedureUid == superbillMultiOrder.ProcedureUid && !this.SuperbillProcessed(superbillMultiOrder.ProcedureUid, j))
                    {
                        this.AddSBDXDictionary(superbillMultiOrder.ProcedureUid, j);

                        isSPIncludedInMessage = true;
                        selectedSBP = superbillMultiOrder;
                        if (superbillMultiOrder.CanBeDeleted())
                        {
                            break;
                        }
                        else
                        {
                            enabled = false;
                            break;
                        }
                    }
                    j++;
                }

                // Setup the checkbox on whether to include or not
                index = 2 + (5 * (i1 + 1));
                if (isSPIncludedInMessage)
                {
                    PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                    colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                    this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                    colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
                }
                else
                {
                    PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                    colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                    this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                    colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
                }
                // Allow editing of the field of whether or not to include on the superbill
                if (!enabled)
                {
                    // Tag false on a superbill include cell marks the toggle of a procedure that
                    // cannot be deleted; with no match, enabled stays true and the Tag is true.
                    this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Tag = false;
                }
                else
                {
                    this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Tag = true;
                }
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].HorizontalAlignment = CellHorizontalAlignment.Center;

                // Setup the batch state icon
                PrmNeoCellImageButton closeText = new PrmNeoCellImageButton();
                // With no matching superbill procedure the same image as the default branch is
                // used; otherwise the image follows ARBatchState, and any state other than Closed
                // or Open falls to the default.
                if (selectedSBP != null)
                {
                    switch (selectedSBP.ARBatchState)
                    {
                        case ARBatchStateEnum.Closed:
                            closeText.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.completebatch.png", "cyviRix.Prm.Client.Data");
                            break;
                        case ARBatchStateEnum.Open:
                            closeText.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.closedbatch.png", "cyviRix.Prm.Client.Data");
                            break;
                        default:
                            closeText.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.openbatch.png", "cyviRix.Prm.Client.Data");
                            break;
                    }
                }
                else
                {
                    closeText.InitializeColumn("cyviRix.Prm.Client.Data.ImageList.openbatch.png", "cyviRix.Prm.Client.Data");
                }
                // The batch icon sits one column right of the include cell, e.g. column 8 for the
                // first superbill.
                index = 3 + (5 * (i1 + 1));
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = closeText;
                closeText.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].HorizontalAlignment = CellHorizontalAlignment.Center;

                // Allow editing of the field of unit quantity to include on the superbill
                index = 4 + (5 * (i1 + 1));
                // Whole-number spin cell starting at 1, with the same change handler as the visit
                // units cell.
                PrmNumberCellType unitCellType1 = new PrmNumberCellType();
                unitCellType1.SpinButton = true;
                unitCellType1.MaximumValue = 1001;
                unitCellType1.MinimumValue = 1;
                unitCellType1.DecimalPlaces = 0;

                unitCellType1.EditorValueChanged += new EventHandler(numCellType_EditorValueChanged);
                sheet.Cells[rowIndex, index].CellType = unitCellType1;

                // A matched procedure shows its Units cast to int in both Text and Value;
                // otherwise the cell shows 1.
                if (selectedSBP != null)
                {
                    displayValue = selectedSBP.Units.ToString();
                    sheet.Cells[rowIndex, index].Text = displayValue;
                    sheet.Cells[rowIndex, index].Value = (int)selectedSBP.Units;
                }
                else
                {
                    sheet.Cells[rowIndex, index].Text = "1";
                    sheet.Cells[rowIndex, index].Value = 1;
                }

                // Setup the remark box
                index = 5 + (5 * (i1 + 1));
                // The pointer string is rebuilt from scratch for each superbill so no pointers
                // carry over from the visit block or an earlier superbill.
                sbDiagnoses = "";
                if (selectedSBP != null)
                {
                    // Reads properties Diagnosis1 through Diagnosis24 by name; each non-null one
                    // is turned into a key by GenerateDxCodeKey and matched against DxCodes,
                    // adding its 1-based position. Example: Diagnosis1 matching DxCodes[2] and
                    // Diagnosis3 matching DxCodes[0] give "3;1" after trimming; keys with no match
                    // are dropped.
                    for (int k = 0; k < 24; k++)
                    {
                        if (selectedSBP.GetProperty<SuperbillDiagnosis>("Diagnosis" + (k + 1).ToString()) != null)
                        {
                            for (int m = 0; m < this.DxCodes.Count; m++)
                            {
                                if (GenerateDxCodeKey(selectedSBP.GetProperty<SuperbillDiagnosis>("Diagnosis" + (k + 1).ToString())) == this.DxCodes[m])
                                {
                                    sbDiagnoses += (m + 1).ToString() + ";";
                                    break;
                                }
                            }
                        }
                    }
                }
                if (sbDiagnoses.Length > 0)
                {
                    sbDiagnoses = sbDiagnoses.Substring(0, sbDiagnoses.Length - 1);
                }
                
                // A new text cell type is created for each superbill column, wired to the same
                // edit handler as the visit remark cell.
                textCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                textCellType.WordWrap = true;
                textCellType.EditorValueChanged += new EventHandler(textCellType_EditorValueChanged);

                sheet.Cells[rowIndex, index].CellType = textCellType;
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = sbDiagnoses;

                // Setup the Modifier column
                index = 6 + (5 * (i1 + 1));
                // Starts an empty selection so a superbill with no matching procedure shows no
                // modifiers.
                modifierValue = new PrmCellFindControlValue();
                modifierValue.SelectedItems = new SelectedItemsCollection();
                
                if (selectedSBP != null)
                {
                    // Modifiers follow their DisplayOrder, and inactive ones are left out of the
                    // selection.
                    foreach (SuperbillProcedureModifier superbillModifier in selectedSBP.SuperbillProcedureModifierSuperbillProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    {
                        if (!superbillModifier.Inactive)
                        {
                            SelectedItem item = new SelectedItem();
                            item.GuidKey = superbillModifier.ProcedureModifierUid;
                            item.Name = superbillModifier.ProcedureModifier.Modifier;
                            modifierValue.SelectedItems.Add(item);
                        }
                    }
                }

                modifierFindValue = new PrmColumnFindControl();
                modifierFindValue.FindControl.FindTableName = "ListProcedureModifier";
                modifierFindValue.FindControl.MultiSelect = true;
                // The name joins "Superbill" and the superbill's ExternalID, so each block's
                // lookup is told apart from the "Visit" one; two superbills with the same
                // ExternalID would give the same name.
                modifierFindValue.FindControl.Name = "Superbill" + this.VisitSuperbills[i1].ExternalID;        // this is used to differentiate when SelectionChanged is invoked
                modifierFindValue.SelectionChanged += new EventHandler(findModifier_SelectionChanged);

                sheet.Cells[rowIndex, index].CellType = modifierFindValue;
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = modifierValue;
            }

            // The delete button goes in whatever column is last, so it stays at the end however
            // many superbill blocks the sheet has.
            FarPoint.Win.Spread.CellType.ButtonCellType deleteRow = new FarPoint.Win.Spread.CellType.ButtonCellType();
            deleteRow.Text = "X";
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, this.prmTreeSpreadSP.ActiveSheet.Columns.Count - 1].CellType = deleteRow;

        }// AddSPNormalProcedureRow

        // Add a row in the parent.
        private void AddSPProcedureSetParentRow(Guid procedureUid, string procedureName)
        {
            // Builds a parent row with the same cells as the normal row for columns 0 to 6 and the
            // delete button, but fills no superbill columns, which keep whatever the sheet gives
            // new cells.
            SheetView sheet = this.prmTreeSpreadSP.ActiveSheet;

            sheet.RowCount++;
            this.prmTreeSpreadSP.AddParentRow(new PrmCellTreeValue(0, procedureName, procedureName, true, false));
            // The name is written at RowCount - 1 before rowIndex is taken, so it targets the same
            // newly added last row.
            sheet.Cells[sheet.RowCount - 1, 1].Value = procedureName;
            int rowIndex = sheet.RowCount - 1;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Tag = procedureUid;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 0].Locked = true;

            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Tag = procedureUid;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, 1].Locked = true;

            int index = 2;
            bool isSPIncludedInMessage = false;
            // These defaults apply when no VisitSP entry has this uid: unit 1, no diagnosis
            // pointers, no modifiers.
            SPData sp = new SPData();
            sp.ProcedureUid = Guid.Empty;
            sp.SPCode = "";
            sp.Name = "";
            sp.ProcedureModifier1Uid = Guid.Empty;
            sp.ProcedureModifier2Uid = Guid.Empty;
            sp.ProcedureModifier3Uid = Guid.Empty;
            sp.ProcedureModifier4Uid = Guid.Empty;
            sp.Unit = 1;
            sp.DisplayOrder = 1;
            sp.Diagnoses = "";

            // Check if we have any scheduled procedures of this type.  If we do, check the box as being included
            foreach (SPData spt in this.VisitSP)
            {
                // Unlike the normal row, the first VisitSP entry with this uid is taken with no
                // ProcedureProcessed check and nothing is recorded through AddProcDXDictionary, so
                // several parent rows for one uid all show that same entry.
                if (spt.ProcedureUid == procedureUid)
                {
                    isSPIncludedInMessage = true;
                    sp = spt;
                    break;
                }
            }

            // Setup the checkbox on whether to include or not
            if (isSPIncludedInMessage)
            {
                PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
            }
            else
            {
                PrmNeoCellImageButton colSPMultiOrder0 = new PrmNeoCellImageButton();
                colSPMultiOrder0.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].CellType = colSPMultiOrder0;
                colSPMultiOrder0.InitializeCell(this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index]);
            }
            // As in the normal row, the visit include cell always gets Tag true.
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Tag = true;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].HorizontalAlignment = CellHorizontalAlignment.Center;

            // The unit quantity display
            index = 4;
            string displayValue = "";
            displayValue = sp.Unit.ToString();
            // Same 1 to 1000 whole-number spin cell as the normal row, filled from sp.Unit.
            PrmNumberCellType unitCellType = new PrmNumberCellType();
            unitCellType.SpinButton = true;
            unitCellType.MaximumValue = 1000;
            unitCellType.MinimumValue = 1;
            unitCellType.DecimalPlaces = 0;

            unitCellType.EditorValueChanged += new EventHandler(numCellType_EditorValueChanged);
            sheet.Cells[rowIndex, index].CellType = unitCellType;
            sheet.Cells[rowIndex, index].Text = displayValue;
            sheet.Cells[rowIndex, index].Value = sp.Unit;

            // Setup the remark box
            index = 5;
            string sbDiagnoses = "";
            // Same code-to-position mapping as the normal row: "A;C" with DxCodes [A, B, C]
            // becomes "1;3", and codes missing from DxCodes are dropped.
            string[] diags = sp.Diagnoses.Split(';');
            for (int j = 0; j < diags.Length; j++)
            {
                if (!string.IsNullOrEmpty(diags[j]))
                {
                    string superbillDXCode = diags[j];
                    for (int m = 0; m < this.DxCodes.Count; m++)
                    {
                        if (superbillDXCode == this.DxCodes[m])
                        {
                            sbDiagnoses += (m + 1).ToString() + ";";
                            break;
                        }
                    }
                }
            }
            if (sbDiagnoses.Length > 0)
            {
                sbDiagnoses = sbDiagnoses.Substring(0, sbDiagnoses.Length - 1);
            }
            
            FarPoint.Win.Spread.CellType.TextCellType textCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType.WordWrap = true;
            textCellType.EditorValueChanged += new EventHandler(textCellType_EditorValueChanged);

            sheet.Cells[rowIndex, index].CellType = textCellType;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = sbDiagnoses;

            // Setup the Modifier column
            index = 6;
            PrmCellFindControlValue modifierValue = new PrmCellFindControlValue();
            modifierValue.SelectedItems = new SelectedItemsCollection();
            // Each non-empty modifier slot, read in order 1 to 4, is loaded through
            // ListProcedureModifierFactory so its Modifier text can be shown next to the uid.
            if (sp.ProcedureModifier1Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier1Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier1Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier2Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier2Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier2Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier3Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier3Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier3Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }
            if (sp.ProcedureModifier4Uid != Guid.Empty)
            {
                SelectedItem item = new SelectedItem();
                item.GuidKey = sp.ProcedureModifier4Uid;
                ListProcedureModifier info = new ListProcedureModifierFactory(_message.Context).FindObject(sp.ProcedureModifier4Uid);
                item.Name = info.Modifier;
                modifierValue.SelectedItems.Add(item);
            }

            // The parent row uses the "Visit" name, the same as the visit modifier cell of a
            // normal row.
            PrmColumnFindControl modifierFindValue = new PrmColumnFindControl();
            modifierFindValue.FindControl.FindTableName = "ListProcedureModifier";
            modifierFindValue.FindControl.MultiSelect = true;
            modifierFindValue.FindControl.Name = "Visit";        // this is used to differentiate when SelectionChanged is invoked
            modifierFindValue.SelectionChanged += new EventHandler(findModifier_SelectionChanged);

            sheet.Cells[rowIndex, index].CellType = modifierFindValue;
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, index].Value = modifierValue;

            // The delete button is placed in the last column, as in the normal row.
            FarPoint.Win.Spread.CellType.ButtonCellType deleteRow = new FarPoint.Win.Spread.CellType.ButtonCellType();
            deleteRow.Text = "X";
            this.prmTreeSpreadSP.ActiveSheet.Cells[rowIndex, this.prmTreeSpreadSP.ActiveSheet.Columns.Count - 1].CellType = deleteRow;

        }
        
    } // EditVisitBillingMessageControl Class
} // Namespace
