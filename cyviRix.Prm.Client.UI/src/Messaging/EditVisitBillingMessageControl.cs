/*
 * Writes the edits from two spread grids back to the visit's superbills. SaveSpreadData reads the
 * diagnosis grid and the procedure grid into per-slot lists, spreadDxData and spreadSPData, where
 * slot m+1 belongs to VisitSuperbills[m]. ValidateNewSPBatch checks those lists to see whether any
 * new superbill procedure must be created and, if so, fetches the current user's auto-assigned
 * batch. SaveSuperbillData then deletes, creates and renumbers diagnoses, procedures, diagnosis
 * pointers and modifiers so each superbill matches its slot. Both later methods read the lists
 * that SaveSpreadData fills, so it must run first, and SaveSuperbillData needs the batch from
 * ValidateNewSPBatch whenever a new procedure is added.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using cyviRix.Prm.Client.UI.BaseForms;
    using cyviRix.Prm.Client.UI.ChartControls;
    using cyviRix.Prm.Client.UI.CodingLibrary;
    using cyviRix.Prm.Client.UI.Common;

    using Neo.Core;
    using Neo.Core.Message;
    using Neo.Core.Util;

    #endregion

    public partial class EditVisitBillingMessageControl 
        : PrmDOUserControl, IMessageUpdate
    {
        private void SaveSpreadData()
        {
            #region prepare spreadDxData and spreadSPData array
            
            // There is one list per marker column. Slot 0 comes from the first marker column, and
            // slot m+1 holds the rows ticked for VisitSuperbills[m], which is the mapping the
            // later methods use when they index with i + 1 and m + 1.
            spreadDxData = new List<DxData>[this.VisitSuperbills.Count + 1];
            spreadSPData = new List<SPData>[this.VisitSuperbills.Count + 1];

            for (int i = 0; i < this.VisitSuperbills.Count + 1; i++)
            {
                this.spreadDxData[i] = new List<DxData>();
                this.spreadSPData[i] = new List<SPData>();
            }

            // Running display order for each slot, starting at 1 for the first included row; it is
            // reset before the procedure pass.
            int[] count = new int[this.VisitSuperbills.Count + 1];

            for (int i = 0; i < count.Length; i++)
            {
                count[i] = 1;
            }

            // Diagnosis grid layout: the column 0 Tag holds the code key string, column 1 the
            // display text, and column j + 2 the include marker for slot j. A row counts only when
            // its marker shows the included icon, so one row can land in several slots.
            for (int row = 0; row < this.prmTreeSpreadDx.ActiveSheet.Rows.Count; row++)
            {
                for (int j = 0; j < this.VisitSuperbills.Count + 1; j++)
                {
                    // Each marker cell must have a PrmNeoCellImageButton cell type, otherwise this
                    // cast throws.
                    PrmNeoCellImageButton cell = (PrmNeoCellImageButton)this.prmTreeSpreadDx.ActiveSheet.Cells[row, j + 2].CellType;

                    if (cell.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                    {
                        DxData dxData;

                        string displayText = this.prmTreeSpreadDx.ActiveSheet.Cells[row, 1].Text;

                        dxData.CodeKey = (string)this.prmTreeSpreadDx.ActiveSheet.Cells[row, 0].Tag;
                        // Display text has the form "(code) name". The name starts two characters
                        // after the closing parenthesis, skipping it and the following space; text
                        // without '(' is used whole.
                        int i1 = displayText.IndexOf('(');
                        int i2 = displayText.IndexOf(')');
                        if (i1>=0)
                        {
                            dxData.Name = displayText.Substring(i2 + 2);
                        }
                        else
                        {
                            dxData.Name = displayText;
                        }
                        // For example, the second included row in slot 1 gets DisplayOrder 2.
                        dxData.DisplayOrder = count[j];

                        count[j]++;

                        this.spreadDxData[j].Add(dxData);
                    }
                }
            }

            #region var

            for (int i = 0; i < count.Length; i++)
            {
                count[i] = 1;
            }


            // Procedure grid layout: each slot col takes five columns starting at 2 + 5 * col,
            // with the marker at +0, units at +2, diagnosis pointer text at +3 and the modifier
            // picker at +4. The column 0 Tag holds the procedure Guid and column 1 the display
            // text, and rows whose marker cell is not an image button are skipped.
            for (int row = 0; row < this.prmTreeSpreadSP.ActiveSheet.Rows.Count; row++)
            {
                for (int col = 0; col < this.VisitSuperbills.Count + 1; col++)
                {
                    if (this.prmTreeSpreadSP.ActiveSheet.Cells[row, 2 + 5 * col].CellType is PrmNeoCellImageButton)
                    {
                        PrmNeoCellImageButton cell = (PrmNeoCellImageButton)this.prmTreeSpreadSP.ActiveSheet.Cells[row, 2 + 5 * col].CellType;

                        if (cell.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png")
                        {
                            SPData spData;

                            string displayText = this.prmTreeSpreadSP.ActiveSheet.Cells[row, 1].Text;

                            spData.ProcedureUid = (Guid)this.prmTreeSpreadSP.ActiveSheet.Cells[row,0].Tag;
                            // For example, "(99213) Office visit" gives i1 = 0 and i2 = 6, so
                            // SPCode is "99213" and Name is "Office visit"; text with no '(' gets
                            // an empty code.
                            int i1 = displayText.IndexOf('(');
                            int i2 = displayText.IndexOf(')');
                            spData.SPCode = i1 >= 0 ? displayText.Substring(i1+1,i2-i1-1) : String.Empty;
                            if (i1 >= 0)
                            {
                                spData.Name = displayText.Substring(i2 + 2);
                            }
                            else
                            {
                                spData.Name = displayText;
                            }

                            // The picker's value carries the selected modifiers, which fill the
                            // four modifier slots in selection order.
                            PrmCellFindControlValue proTypeCell = (PrmCellFindControlValue)this.prmTreeSpreadSP.ActiveSheet.Cells[row, 6 + 5 * col].Value;

                            // All four start at Guid.Empty so unfilled slots read as no modifier,
                            // which SaveSuperbillData tests before creating modifier rows.
                            spData.ProcedureModifier1Uid = Guid.Empty;
                            spData.ProcedureModifier2Uid = Guid.Empty;
                            spData.ProcedureModifier3Uid = Guid.Empty;
                            spData.ProcedureModifier4Uid = Guid.Empty;

                            // One to four selections fill the slots from slot 1 onward; for
                            // example, two selections set slots 1 and 2 and leave 3 and 4 empty.
                            // Zero selections leave all four empty.
                            if (proTypeCell.SelectedItems.Count == 4)
                            {
                                spData.ProcedureModifier1Uid = proTypeCell.SelectedItems.Item(0).GuidKey;
                                spData.ProcedureModifier2Uid = proTypeCell.SelectedItems.Item(1).GuidKey;
                                spData.ProcedureModifier3Uid = proTypeCell.SelectedItems.Item(2).GuidKey;
                                spData.ProcedureModifier4Uid = proTypeCell.SelectedItems.Item(3).GuidKey;
                            }
                            else if (proTypeCell.SelectedItems.Count == 3)
                            {
                                spData.ProcedureModifier1Uid = proTypeCell.SelectedItems.Item(0).GuidKey;
                                spData.ProcedureModifier2Uid = proTypeCell.SelectedItems.Item(1).GuidKey;
                                spData.ProcedureModifier3Uid = proTypeCell.SelectedItems.Item(2).GuidKey;
                            }
                            else if (proTypeCell.SelectedItems.Count == 2)
                            {
                                spData.ProcedureModifier1Uid = proTypeCell.SelectedItems.Item(0).GuidKey;
                                spData.ProcedureModifier2Uid = proTypeCell.SelectedItems.Item(1).GuidKey;
                            }
                            else if (proTypeCell.SelectedItems.Count == 1)
                            {
                                spData.ProcedureModifier1Uid = proTypeCell.SelectedItems.Item(0).GuidKey;
                            }

                            int i;
                            // Units default to 1. TryParse writes 0 into i when it fails, so Unit
                            // is replaced only on success, and blank or non-numeric text keeps 1.
                            spData.Unit = i = 1;

                            if (int.TryParse(this.prmTreeSpreadSP.ActiveSheet.Cells[row, 4 + 5 * col].Text, out i))
                            {
                                spData.Unit = i;
                            }

                            spData.DisplayOrder = count[col];

                            count[col]++;

                            string lineDxString = this.prmTreeSpreadSP.ActiveSheet.Cells[row, 5 + 5 * col].Text;

                            string aDx = "";
                            // Pointers are 1-based positions into DxCodes separated by ',', ';' or
                            // '.'. Each one is decremented to an index, and tokens that are not
                            // numbers or fall outside DxCodes are skipped.
                            string[] dxPointers = lineDxString.Split(new char[] { ',', ';', '.' });
                            for (int i3 = 0; i3 < dxPointers.Length; i3++)
                            {
                                if (!String.IsNullOrEmpty(dxPointers[i3]))
                                {
                                    int j;
                                    if (!int.TryParse(dxPointers[i3], out j) || --j < 0 || j >= ((System.Collections.ICollection)this.DxCodes).Count)
                                    {
                                        continue;
                                    }

                                    // A pointer is kept only if that diagnosis is also included in
                                    // this same slot, which is why the diagnosis pass must run
                                    // first. For example, text "1,3" with DxCodes A, B, C and only
                                    // A and C ticked gives "A;C", and a pointer to B would be
                                    // dropped.
                                    foreach (DxData cDx in spreadDxData[col])
                                    {
                                        if (cDx.CodeKey == this.DxCodes[j])
                                        {
                                            aDx += this.DxCodes[j].ToString() + ";";
                                            break;
                                        }
                                    }
                                }
                            }

                            // Drops the trailing ';'. When no pointer survives, Diagnoses is an
                            // empty string.
                            if (aDx.Length > 0)
                            {
                                aDx = aDx.Substring(0, aDx.Length - 1);
                            }

                            spData.Diagnoses = aDx;
                            spreadSPData[col].Add(spData);
                        }
                    }
                }
            }

            #endregion var

            #endregion prepare spreadDxData and spreadSPData array
        }


        /// <summary>
        /// Returns false only when some superbill slot lists a procedure with no active
        /// SuperbillProcedure of the same ProcedureUid and no auto-assigned batch exists for the
        /// visit's financial center; in that case it shows a message. On true, defaultBatch is that
        /// batch when a new procedure is needed and null otherwise. It reads spreadSPData, so
        /// SaveSpreadData must run first.
        /// </summary>
        private bool ValidateNewSPBatch(out ARBatch defaultBatch)
        {
            bool b = false;
            defaultBatch = null;

            for(int i = 0;i<this.VisitSuperbills.Count;i++)
            {
                // Stops scanning further superbills once one missing procedure is found, since one
                // is enough to require the batch.
                if(b)
                {
                    break;
                }

                Superbill superbill = this.VisitSuperbills[i];

                foreach (SPData data in this.spreadSPData[i + 1])
                {
                    SuperbillProcedure sp = null;

                    // Uses the same active-ProcedureUid match as SaveSuperbillData, so a procedure
                    // judged missing here is one that is created there with defaultBatch.
                    foreach (SuperbillProcedure proc in superbill.SuperbillProcedureSuperbill)
                    {
                        if (data.ProcedureUid == proc.ProcedureUid && !proc.Inactive)
                        {
                            sp = proc;
                            break;
                        }
                    }

                    if (sp == null)
                    {                        
                        b = true;
                        break;
                    }
                }
            }

            if (b)
            {
                defaultBatch = PrmApplication.ApplicationContext.CurrentUser.GetAutoAssignedBatchForNewSuperbillProcedure(this._message.Context,this._message.MessageVisitBillingMessage.Visit.FinancialCenter);

                if (defaultBatch == null)
                {
                    MessageBox.Show("The default batch is not available or is not open", "Default Batch Not Available",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Applies each slot list to its superbill. It deletes modifiers and diagnoses no longer
        /// ticked, creates missing diagnoses and renumbers them 1..n, and deletes active procedures
        /// no longer ticked. It then creates or updates procedures with units, diagnosis pointers
        /// and modifiers, and renumbers them 1..n. defaultBatch must be non-null whenever a new
        /// procedure is needed, which ValidateNewSPBatch ensures when it returns true.
        /// </summary>
        private void SaveSuperbillData(ARBatch defaultBatch)
        {
            for (int m = 0; m < this.VisitSuperbills.Count; m++)
            {
                Superbill superbill = this.VisitSuperbills[m];

                #region perform delete records

                // Walks procedures and their modifiers from the end, so the indexes of entries not
                // yet visited stay valid if Delete removes items from the collection. A modifier
                // survives only if some row with the same ProcedureUid lists it in any of its four
                // slots, so a procedure absent from the slot loses all its modifiers; inactive
                // procedures are checked too.
                for (int i = superbill.SuperbillProcedureSuperbill.Count - 1; i >= 0; i--)
                {
                    for (int k = superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure.Count - 1; k >= 0; k--)
                    {
                        bool b = false;

                        foreach (SPData spData in this.spreadSPData[m + 1])
                        {
                            if (spData.ProcedureUid == superbill.SuperbillProcedureSuperbill[i].ProcedureUid)
                            {
                                if (spData.ProcedureModifier1Uid == superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure[k].ProcedureModifierUid ||
                                    spData.ProcedureModifier2Uid == superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure[k].ProcedureModifierUid ||
                                    spData.ProcedureModifier3Uid == superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure[k].ProcedureModifierUid ||
                                    spData.ProcedureModifier4Uid == superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure[k].ProcedureModifierUid)
                                {
                                    b = true;
                                    break;
                                }
                            }
                        }

                        if (!b)
                        {
                            superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureModifierSuperbillProcedure[k].Delete();
                        }
                    }
                }
                

                // A diagnosis survives only if its key from GenerateDxCodeKey equals the CodeKey
                // of some included row in this slot.
                for (int i = superbill.SuperbillDiagnosisSuperbill.Count - 1; i >= 0; i--)
                {
                    bool b = false;

                    foreach (DxData dxData in this.spreadDxData[m + 1])
                    {
                        if (this.GenerateDxCodeKey(superbill.SuperbillDiagnosisSuperbill[i]) == dxData.CodeKey)
                        {
                            b = true;
                            break;
                        }
                    }
                
                    if(!b)
                    {
                        superbill.SuperbillDiagnosisSuperbill[i].Delete();
                    }
                }

                #endregion perform delete records

                #region perform add records

                SuperbillDiagnosisFactory dxFactory = new SuperbillDiagnosisFactory(this._message.Context);

                // New diagnoses are numbered from 100 in slot order, so after the sort below they
                // follow the existing ones as long as those stay below 100.
                short count = 100;

                foreach (DxData dxData in this.spreadDxData[m + 1])
                {
                    SuperbillDiagnosis dx = null;

                    foreach (SuperbillDiagnosis matchDx in superbill.SuperbillDiagnosisSuperbill)
                    {
                        if(dxData.CodeKey == this.GenerateDxCodeKey(matchDx))
                        {
                            dx = matchDx;                            
                            break;
                        }
                    }

                    if (dx == null)
                    {
                        SuperbillDiagnosis newDx = dxFactory.CreateObject();

                        newDx.SuperbillUid = superbill.SuperbillUid;
                        // Code9 and Code10 are both taken from the combined CodeKey.
                        newDx.Code9 = this.ExtractFromCodeKey(dxData.CodeKey, CodeKey_Index.Code9);
                        newDx.Code10 = this.ExtractFromCodeKey(dxData.CodeKey, CodeKey_Index.Code10);
                        newDx.DisplayOrder = count;
                        count++;
                    }                    
                }

                // Renumbers diagnoses 1..n in their current DisplayOrder, writing only values that
                // differ; for example, orders 1, 4, 100, 101 become 1, 2, 3, 4. This must happen
                // before the pointer step, which copies these orders into the DiagnosisPointer
                // properties.
                IEntityObjectList<SuperbillDiagnosis> sDxCollctionByOrder = superbill.SuperbillDiagnosisSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);

                for (int i = 0; i < sDxCollctionByOrder.Count; i++)
                {
                    if ( ((SuperbillDiagnosis)sDxCollctionByOrder[i]).DisplayOrder != (short)(i+1))
                    {
                        ((SuperbillDiagnosis)sDxCollctionByOrder[i]).DisplayOrder = (short)(i + 1);
                    }
                }

                // An active procedure is deleted when its ProcedureUid is no longer ticked in the
                // slot; inactive ones are left in place.
                for (int i = superbill.SuperbillProcedureSuperbill.Count - 1; i >= 0; i--)
                {
                    if(!superbill.SuperbillProcedureSuperbill[i].Inactive)
                    {
                        bool b = false;

                        foreach (SPData data in this.spreadSPData[m + 1])
                        {
                            if (superbill.SuperbillProcedureSuperbill[i].ProcedureUid == data.ProcedureUid)
                            {
                                b = true;
                                break;
                            }
                        }

                        if (!b)
                        {
                            superbill.SuperbillProcedureSuperbill[i].Delete();
                        }
                    }
                }

                SuperbillProcedureFactory spFactory = new SuperbillProcedureFactory(this._message.Context);

                // New procedures are also numbered from 100 and get their final 1..n order at the
                // end.
                count = 100;

                foreach (SPData data in this.spreadSPData[m + 1])
                {
                    SuperbillProcedure sp = null;

                    foreach (SuperbillProcedure proc in superbill.SuperbillProcedureSuperbill)
                    {
                        if (data.ProcedureUid == proc.ProcedureUid && !proc.Inactive)
                        {
                            sp = proc;
                            break;
                        }
                    }

                    if (sp == null)
                    {
                        // SetProcedureDefaults runs before Units is assigned, so the grid's units
                        // replace any default, and the new procedure is posted to defaultBatch.
                        SuperbillProcedure newSP = spFactory.CreateObject();

                        newSP.Superbill = superbill;
                        newSP.ProcedureUid = data.ProcedureUid;
                        newSP.SetProcedureDefaults();
                        newSP.ARBatchUid = defaultBatch.ARBatchUid;
                        newSP.DisplayOrder = count;
                        count++;

                        newSP.Units = data.Unit;

                        sp = newSP;
                    }
                    else
                    {
                        // For an existing procedure only the units are updated, and only when they
                        // changed.
                        if (sp.Units != data.Unit)
                        {
                            sp.Units = data.Unit;
                        }
                    }

                    string[] dxPointers = data.Diagnoses.Split(new char[]{';'});

                    string lastDxPointer = String.Empty;

                    int pointer = 1;

                    int i1 = 0;

                    // The first pass counts in i1 how many keys match a superbill diagnosis, which
                    // is how many pointers will be filled.
                    for (int i = 0; i < dxPointers.Length; i++)
                    {
                        if (!String.IsNullOrEmpty(dxPointers[i]))
                        {
                            lastDxPointer = dxPointers[i];

                            foreach (SuperbillDiagnosis dx in superbill.SuperbillDiagnosisSuperbill)
                            {
                                if (lastDxPointer == this.GenerateDxCodeKey(dx))
                                {
                                    i1++;
                                    break;
                                }
                            }
                        }
                    }

                    int i2;

                    // Clears DiagnosisPointer(i1+1) through DiagnosisPointer8 so pointers left
                    // over from an earlier, longer list are removed; for example, two matches
                    // clear pointers 3 to 8.
                    for(i2 = i1 + 1;i2<9;i2++)
                    {
                        if ((short?)sp.GetProperty("DiagnosisPointer" + i2) != 0)
                        {
                            sp.SetProperty("DiagnosisPointer"+i2,0);
                        }
                    }

                    // The second pass fills DiagnosisPointer1 onward, in key order, with the
                    // matched diagnosis's DisplayOrder. For example, keys "A;C" where A has order
                    // 1 and C has order 3 set pointer 1 to 1 and pointer 2 to 3. Unmatched keys
                    // are skipped without using up a pointer number.
                    for (int i = 0; i < dxPointers.Length; i++)
                    {
                        if (!String.IsNullOrEmpty(dxPointers[i]))
                        {
                            lastDxPointer = dxPointers[i];

                            foreach (SuperbillDiagnosis dx in superbill.SuperbillDiagnosisSuperbill)
                            {
                                if (lastDxPointer == this.GenerateDxCodeKey(dx))
                                {
                                    if ((short?)sp.GetProperty("DiagnosisPointer" + pointer) != dx.DisplayOrder)
                                    {
                                        sp.SetProperty("DiagnosisPointer" + pointer, dx.DisplayOrder);
                                    }

                                    pointer++;
                                    break;
                                }
                            }
                        }
                    }

                    SuperbillProcedureModifierFactory spmFactory = new SuperbillProcedureModifierFactory(this._message.Context);

                    // dCount advances only for non-empty modifier slots, so modifiers get orders
                    // 1, 2 and so on with no gaps; for example, slots 1 and 2 set give orders 1
                    // and 2.
                    short dCount = 1;

                    // For each non-empty slot, this reuses the procedure's existing modifier row
                    // with the same ProcedureModifierUid, or creates one linked by
                    // SuperbillProcedureUid, and then sets its DisplayOrder. Slots 2 to 4 repeat
                    // the same block.
                    if (data.ProcedureModifier1Uid != Guid.Empty)
                    {
                        SuperbillProcedureModifier spm = null;

                        foreach (SuperbillProcedureModifier p in sp.SuperbillProcedureModifierSuperbillProcedure)
                        {
                            if (p.ProcedureModifierUid == data.ProcedureModifier1Uid)
                            {
                                spm = p;
                                break;
                            }
                        }

                        if (spm == null)
                        {
                            spm = spmFactory.CreateObject();

                            spm.SuperbillProcedureUid = sp.SuperbillProcedureUid;
                            spm.ProcedureModifierUid = data.ProcedureModifier1Uid;

                        }

                        if (spm.DisplayOrder != dCount)
                        {
                            spm.DisplayOrder = dCount;
                        }

                        dCount++;
                    }

                    if (data.ProcedureModifier2Uid != Guid.Empty)
                    {
                        SuperbillProcedureModifier spm = null;

                        foreach (SuperbillProcedureModifier p in sp.SuperbillProcedureModifierSuperbillProcedure)
                        {
                            if (p.ProcedureModifierUid == data.ProcedureModifier2Uid)
                            {
                                spm = p;
                                break;
                            }
                        }

                        if (spm == null)
                        {
                            spm = spmFactory.CreateObject();

                            spm.SuperbillProcedureUid = sp.SuperbillProcedureUid;
                            spm.ProcedureModifierUid = data.ProcedureModifier2Uid;

                        }

                        if (spm.DisplayOrder != dCount)
                        {
                            spm.DisplayOrder = dCount;
                        }

                        dCount++;
                    }

                    if (data.ProcedureModifier3Uid != Guid.Empty)
                    {
                        SuperbillProcedureModifier spm = null;

                        foreach (SuperbillProcedureModifier p in sp.SuperbillProcedureModifierSuperbillProcedure)
                        {
                            if (p.ProcedureModifierUid == data.ProcedureModifier3Uid)
                            {
                                spm = p;
                                break;
                            }
                        }

                        if (spm == null)
                        {
                            spm = spmFactory.CreateObject();

                            spm.SuperbillProcedureUid = sp.SuperbillProcedureUid;
                            spm.ProcedureModifierUid = data.ProcedureModifier3Uid;

                        }

                        if (spm.DisplayOrder != dCount)
                        {
                            spm.DisplayOrder = dCount;
                        }

                        dCount++;
                        
                    }

                    if (data.ProcedureModifier4Uid != Guid.Empty)
                    {
                        SuperbillProcedureModifier spm = null;

                        foreach (SuperbillProcedureModifier p in sp.SuperbillProcedureModifierSuperbillProcedure)
                        {
                            if (p.ProcedureModifierUid == data.ProcedureModifier4Uid)
                            {
                                spm = p;
                                break;
                            }
                        }

                        if (spm == null)
                        {
                            spm = spmFactory.CreateObject();

                            spm.SuperbillProcedureUid = sp.SuperbillProcedureUid;
                            spm.ProcedureModifierUid = data.ProcedureModifier4Uid;

                        }

                        if (spm.DisplayOrder != dCount)
                        {
                            spm.DisplayOrder = dCount;
                        }

                        dCount++;
                    }
                }

                // Renumbers all procedures 1..n by their current DisplayOrder, so procedures
                // created from 100 follow the existing ones; only changed values are written.
                IEntityObjectList<SuperbillProcedure> profCollctionByOrder = superbill.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);

                for (int i = 0; i < profCollctionByOrder.Count; i++)
                {
                    if (((SuperbillProcedure)profCollctionByOrder[i]).DisplayOrder != (i+1))
                    {
                        ((SuperbillProcedure)profCollctionByOrder[i]).DisplayOrder = (i + 1);
                    }
                }

                #endregion perform add records
            }
        }
    }
}
