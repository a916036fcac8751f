/*
 * Builds two tree spreads for a visit billing message: a diagnosis grid and a procedure grid. Each
 * grid has a hyperlinked header for the visit and one for each superbill, each header tagged with
 * its Uid. The Dx grid has one row per code, with included or not-included icons showing where
 * each code appears. The procedure grid groups five columns per visit or superbill under a two-row
 * header, and AddSPOneRow adds its rows, turning procedure sets into a parent row plus child rows.
 * Two dictionaries record distinct integers per procedure Guid; ClearProcAndSBDXDictionary empties
 * both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl : PrmDOUserControl, Interfaces.IMessageUpdate
    {
        /// <summary>
        /// Column layout is 0 row number, 1 Dx name, 2 visit, then one column per superbill
        /// starting at 3, then Del last. For example, with two superbills the superbills sit at
        /// columns 3 and 4 and Del at 5.
        /// </summary>
        private void PopulateDxSpread()
        {										   
            // The nested using blocks scope the cursor and layout objects to the whole rebuild, so
            // they are disposed even if an exception is thrown part-way.
            using (new PrmCursor(this))
            {										 
                using (new PrmSuspendLayout(this.prmTreeSpreadDx))
                {										  
                    this.prmTreeSpreadDx.ActiveSheet.ColumnHeaderVisible = true;
                    this.prmTreeSpreadDx.ActiveSheet.OperationMode = OperationMode.SingleSelect;
                    this.prmTreeSpreadDx.ClearTree();
                    this.prmTreeSpreadDx.EditMode = false;
                    this.prmTreeSpreadDx.TextTipPolicy = TextTipPolicy.Floating;

                    // The fixed column indexes used below (2 for the visit, i + 3 for superbills)
                    // assume these columns are numbered from 0 in the order they are added.
                    this.prmTreeSpreadDx.AddColumn(new PrmAdditionalColumnData("-", 20));
                    this.prmTreeSpreadDx.AddColumn(new PrmAdditionalColumnData("Dx", 300));
                    this.prmTreeSpreadDx.AddColumn(new PrmAdditionalColumnData("Visit", 100));
                    // Superbill columns are offset by the three fixed columns before them, so
                    // superbill i = 0 lands in column 3.
                    for (int i = 0; i < this.VisitSuperbills.Count; i++)
                    {										 
                        this.prmTreeSpreadDx.AddColumn(new PrmAdditionalColumnData("Superbill " + VisitSuperbills[i].ExternalID, 100, true));
                        PrmHyperLinkCellType sbLinkLink = new PrmHyperLinkCellType();
                        sbLinkLink.Text = "Superbill " + VisitSuperbills[i].ExternalID;
                        ///For hyperlinking text.
                        sbLinkLink.LinkArea = new LinkArea(0, sbLinkLink.Text.Length);
                        // Tag keeps the superbill's Uid on its header cell, so the header
                        // identifies which superbill the column stands for.
                        this.prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, i + 3].CellType = sbLinkLink;
                        this.prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, i + 3].Tag = VisitSuperbills[i].SuperbillUid;
                    }
                    // Added after every superbill column, so Del is always the last column, which
                    // the row loop relies on through Columns.Count - 1.
                    this.prmTreeSpreadDx.AddColumn(new PrmAdditionalColumnData("Del", 30));

                    PrmHyperLinkCellType visitLink = new PrmHyperLinkCellType();
                    visitLink.Text = "Visit " + _message.MessageVisitBillingMessage.Visit.VisitDate.ToShortDateString();
                    visitLink.LinkArea = new LinkArea(0, visitLink.Text.Length);
                    // The visit header is styled only now because column 2 must already exist.
                    this.prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, 2].CellType = visitLink;
                    this.prmTreeSpreadDx.ActiveSheet.ColumnHeader.Cells[0, 2].Tag = _message.MessageVisitBillingMessage.VisitUid;

                    // DxNames is read with the same index as DxCodes, so it must hold at least as
                    // many entries.
                    for (int i = 0; i < this.DxCodes.Count; i++)
                    {
                        int newSpreadRowIndex = this.prmTreeSpreadDx.NewRowIndex();
                        // Column 0 shows a one-based number (the first row shows "1"), and its Tag
                        // holds the code itself for that row.
                        this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 0].Value = (i + 1).ToString();
                        this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 0].Tag = this.DxCodes[i];
                        this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 1].Value = this.DxNames[i];

                        //we want to display whether the visit dx is an actual dx on a visit...check each visitdx to see if the current dx code matches any visit dx codes
                        bool inCurrentVisit= false;
                        // A match is an exact CodeKey equality with the row's code; the scan stops
                        // at the first match.
                        foreach (var visitDx in VisitDx)
                        {
                            if (visitDx.CodeKey == this.DxCodes[i])
                            {
                                inCurrentVisit = true;
                                break;
                            }
                        }

                        // This variable is reused for the superbill cells below, but a new
                        // instance is created for every cell, so no two cells share a cell type
                        // object.
                        PrmNeoCellImageButton visitDxImageCell;
                        // Both branches differ only in the embedded icon resource, "included" or
                        // "notincluded", loaded from the BaseControls assembly.
                        if (inCurrentVisit)
                        {
                            visitDxImageCell = new PrmNeoCellImageButton();
                            visitDxImageCell.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                            this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 2].CellType = visitDxImageCell;
                            visitDxImageCell.InitializeCell(this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 2]);
                        }
                        else
                        {
                            visitDxImageCell = new PrmNeoCellImageButton();
                            visitDxImageCell.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                            this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 2].CellType = visitDxImageCell;
                            visitDxImageCell.InitializeCell(this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 2]);
                        }
                        this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, 2].HorizontalAlignment = CellHorizontalAlignment.Center;

                        //we want to display whether the superbill dx is an actual dx on the superbill..check each superbill dx to see if the current dx code matches any superbill codes
                        for (int sbi = 0; sbi < this.VisitSuperbills.Count; sbi++)
                        {
                            // Reset for each superbill, so one superbill's match never marks
                            // another's column.
                            bool inCurrentSuperbill = false;
                            Superbill sb = this.VisitSuperbills[sbi];
                            foreach (var sbDx in sb.SuperbillDiagnosisSuperbill)
                            {
                                // Superbill diagnoses carry no ready key, so GenerateDxCodeKey
                                // builds one to compare against the row's code.
                                if (this.DxCodes[i] == this.GenerateDxCodeKey(sbDx))
                                {
                                    inCurrentSuperbill = true;
                                    break;
                                }
                            }

                            if (inCurrentSuperbill)
                            {
                                visitDxImageCell = new PrmNeoCellImageButton();
                                visitDxImageCell.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");
                                this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, sbi + 3].CellType = visitDxImageCell;
                                visitDxImageCell.InitializeCell(this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, sbi + 3]);
                            }
                            else
                            {
                                visitDxImageCell = new PrmNeoCellImageButton();
                                visitDxImageCell.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png", "cyviRix.Prm.Client.UI.BaseControls");
                                this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, sbi + 3].CellType = visitDxImageCell;
                                visitDxImageCell.InitializeCell(this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, sbi + 3]);
                            }
                            this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, sbi + 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                        }
                        // add last col with x to delete dx row
                        ButtonCellType xCell = new ButtonCellType();
                        xCell.Text = "X";
                        // With two superbills, Columns.Count - 1 is 5, the Del column added last.
                        this.prmTreeSpreadDx.ActiveSheet.Cells[newSpreadRowIndex, this.prmTreeSpreadDx.ActiveSheet.Columns.Count - 1].CellType = xCell;
                    }
                }
            }
        }

        /// <summary>
        /// Layout: column 0, the SP name in column 1, a five-column visit block at 2–6, then five
        /// columns per superbill, then Del. For example, two superbills give 7 + 10 + 1 = 18
        /// columns, with Del at index 17.
        /// </summary>
        private void PopulateSPSpread()
        {
            using (new PrmCursor(this))
            {
                using (new PrmSuspendLayout(this.prmTreeSpreadSP))
                {
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeaderVisible = true;
                    // isReadOnly picks Normal or ReadOnly mode for the whole sheet.
                    if (!isReadOnly)
                        this.prmTreeSpreadSP.ActiveSheet.OperationMode = OperationMode.Normal;
                    else
                        this.prmTreeSpreadSP.ActiveSheet.OperationMode = OperationMode.ReadOnly;
                    this.prmTreeSpreadSP.ClearTree();
                    this.prmTreeSpreadSP.EditMode = false;
                    this.prmTreeSpreadSP.TextTipPolicy = TextTipPolicy.Floating;

                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 23));
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 250));
                    // Columns 2 to 6 form the visit block that the header code below merges under
                    // one "Visit" caption.
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData("Visit", 30));
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 30));
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 35, true));
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 50, true));
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 100, true));

                    PrmHyperLinkCellType visitLink = new PrmHyperLinkCellType();
                    visitLink.Text = "Visit " + _message.MessageVisitBillingMessage.Visit.VisitDate.ToShortDateString();
                    visitLink.LinkArea = new LinkArea(0, visitLink.Text.Length);
                    // The same cell is later given the value "Visit" and a span of five columns.
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, 2].CellType = visitLink;
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, 2].Tag = _message.MessageVisitBillingMessage.VisitUid;

                    for (int i = 0; i < this.VisitSuperbills.Count; i++)
                    {
                        // Each superbill adds five columns, the same shape as the visit block, so
                        // block i starts at 7 + 5i.
                        this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData("Superbill " + VisitSuperbills[i].ExternalID, 30, true));
                        this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 30, true));
                        this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 35, true));
                        this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 50, true));
                        this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData(" ", 100, true));
                    }
                    this.prmTreeSpreadSP.AddColumn(new PrmAdditionalColumnData("Del", 30));

                    //super column headers
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeaderRowCount = 2;
                    // Column 1's top header cell spans both header rows, so "SP" fills the whole
                    // height.
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, 0].Value = "-";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, 1].Value = "SP";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, 1].RowSpan = 2;
                    //merge the next 5 columns for this visit's header
                    int colIndex = 2;
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].Value = "Visit";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].ColumnSpan = 5;
                    // The offsets colIndex + 3 - 2 through colIndex + 6 - 2 simplify to colIndex +
                    // 1 through + 4, so the visit sub-headers go to columns 2, 3, 4 (Qty), 5 (Dx)
                    // and 6 (Modifiers).
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex].Value = " ";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 3 - 2].Value = " ";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 4 - 2].Value = "Qty";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 5 - 2].Value = "Dx";
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 6 - 2].Value = "Modifiers";
                    // colIndex becomes 7, the first column of the first superbill block.
                    colIndex += 5;

                    for (int i = 0; i < this.VisitSuperbills.Count; i++)
                    {
                        // The loop must advance colIndex by exactly five per superbill to stay
                        // aligned with the five AddColumn calls per superbill above.
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].Value = "Superbill " + VisitSuperbills[i].ExternalID;

                        PrmHyperLinkCellType sbLinkLink = new PrmHyperLinkCellType();
                        sbLinkLink.Text = "Superbill " + VisitSuperbills[i].ExternalID;
                        ///For hyperlinking text.
                        sbLinkLink.LinkArea = new LinkArea(0, sbLinkLink.Text.Length);
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].CellType = sbLinkLink;
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].Tag = VisitSuperbills[i].SuperbillUid;

                        // The top header cell of each superbill block spans its five columns; its
                        // sub-headers use the same offsets as the visit block.
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, colIndex].ColumnSpan = 5;
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex].Value = " ";
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 3 - 2].Value = " ";
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 4 - 2].Value = "Qty";
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 5 - 2].Value = "Dx";
                        this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[1, colIndex + 6 - 2].Value = "Modifiers";
                        // After the last superbill, colIndex equals the Del column's index.
                        colIndex += 5;
                    }
                    // add column header for  delete button column
                    this.prmTreeSpreadSP.ActiveSheet.ColumnHeader.Cells[0, this.prmTreeSpreadSP.ActiveSheet.Columns.Count - 1].RowSpan = 2;

                    // Rows are added in SPCodes order, one AddSPOneRow call per entry.
                    for (int i = 0; i < this.SPCodes.Count; i++)
                    {
                        this.AddSPOneRow(this.SPCodes[i].ProcedureUid, this.SPCodes[i].ProcedureName, this.SPCodes[i].IsProcedureSet);
                    }
                }
            }
            //hide unused column
            this.prmTreeSpreadSP.ActiveSheet.Columns[3].Visible = false;
            //expand all set procs
            this.prmTreeSpreadSP.ExpandTree();
        }

        /// <summary>
        /// A normal procedure gets a single row. A procedure set gets a parent row followed by one
        /// child row per entry in its RelProcedureSetProcedureProcedure list.
        /// </summary>
        private void AddSPOneRow(Guid procedureUid, string procedureName, bool isProcedureSet)
        {
            //add it to the Tree
            if (!isProcedureSet)
            {
                this.AddSPNormalProcedureRow(procedureUid, procedureName);
            }
            else
            {
                //add set proc header 
                this.AddSPProcedureSetParentRow(procedureUid, procedureName);

                //get procedures assigned to the procedure 
                ListProcedure lp = (new ListProcedureFactory(_message.Context)).FindObject(procedureUid);
                // Each child row receives its own Uid and description plus the set's description
                // and Uid, linking it to the parent row added just before.
                foreach (RelProcedureSetProcedure rp in lp.RelProcedureSetProcedureProcedure)
                {
                    this.AddSPProcedureSetChildRow(rp.ProcedureInSetUid, rp.ProcedureInSet.IDDescription, lp.IDDescription, procedureUid);
                }
            }
        }

        /// <summary>
        /// Thin wrapper: rowIdx is passed as the integer looked up in procDictionary.
        /// </summary>
        bool ProcedureProcessed(Guid procedureUid, int rowIdx)
        {
            return ContainedInProcDxDictionary(procedureUid, rowIdx);
        }

        /// <summary>
        /// Same as ProcedureProcessed, but checks sbDictionary.
        /// </summary>
        bool SuperbillProcessed(Guid procedureUid, int rowIdx)
        {
            return ContainedInSBDxDictionary(procedureUid, rowIdx);
        }

        /// <summary>
        /// Records a distinct integer under a procedure Uid, creating the list on first use. Adding
        /// (A, 1), (A, 1), then (A, 2) leaves A mapped to [1, 2].
        /// </summary>
        void AddProcDXDictionary(Guid procUid, int dispOrder)
        {
            if(procDictionary.ContainsKey(procUid))
            {
                List<int> dispData = procDictionary[procUid];
                if(!dispData.Contains(dispOrder))
                {
                    dispData.Add(dispOrder);
                }
            }
            else
            {
                List<int> dispData = new List<int>();
               
                    dispData.Add(dispOrder);
                
                procDictionary.Add(procUid, dispData);
            }

        }

        /// <summary>
        /// Empties both dictionaries together, so every check afterwards returns false until
        /// entries are added again.
        /// </summary>
        void ClearProcAndSBDXDictionary()
        {
            procDictionary.Clear();
            sbDictionary.Clear();
        }

        /// <summary>
        /// Works like AddProcDXDictionary but on sbDictionary. The two dictionaries are
        /// independent, so a pair recorded here is not seen by ContainedInProcDxDictionary.
        /// </summary>
        void AddSBDXDictionary(Guid procUid, int dispOrder)
        {
            if (sbDictionary.ContainsKey(procUid))
            {
                List<int> dispData = sbDictionary[procUid];
                if (!dispData.Contains(dispOrder))
                {
                    dispData.Add(dispOrder);
                }
            }
            else
            {
                List<int> dispData = new List<int>();

                dispData.Add(dispOrder);

                sbDictionary.Add(procUid, dispData);
            }

        }

        /// <summary>
        /// Returns true only when the Uid is a key and its list holds dispOrder; an unknown Uid
        /// returns false instead of throwing.
        /// </summary>
        bool ContainedInProcDxDictionary(Guid procUid, int dispOrder)
        {
            if (procDictionary.ContainsKey(procUid))
            {
                List<int> dispData = procDictionary[procUid];
                if (dispData.Contains(dispOrder))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as ContainedInProcDxDictionary, run against sbDictionary, so it matches only
        /// pairs added through AddSBDXDictionary.
        /// </summary>
        bool ContainedInSBDxDictionary(Guid procUid, int dispOrder)
        {
            if (sbDictionary.ContainsKey(procUid))
            {
                List<int> dispData = sbDictionary[procUid];
                if (dispData.Contains(dispOrder))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
