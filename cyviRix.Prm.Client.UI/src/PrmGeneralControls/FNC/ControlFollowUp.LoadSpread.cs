/*
 * Builds and fills the follow-up grid for a visit. The header setup clears the tree and lays out
 * four narrow leading columns, Description and Notes, and five status columns with picture
 * buttons. LoadSpreadFollowUp waits for any unfinished plan task before a full reload, which
 * fetches the visit's follow-up data once and then fills each section whose filter checkbox is
 * ticked. The restricted-visit path shows a single red notice row instead. The per-row helpers
 * reset, enable, lock and tick the status cells in columns 6 to 9 and ccUnchange.
 */
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.Interfaces;
using System.Threading.Tasks;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : PrmDOUserControl, IControl, IFNCSliderReadOnlyAsync
    {
        private void LoadSpreadFollowUpHeaders()
        {
            //Clear all
            prmTreeSpreadFU.ClearTree();
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData(string.Empty, SpreadFontHeight(), true));
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData(string.Empty, SpreadFontHeight(), true));
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData(string.Empty, SpreadFontHeight(), true));
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData(string.Empty, SpreadFontHeight(), true));
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData("Description", 150, false));
            prmTreeSpreadFU
                .AddColumn(new PrmAdditionalColumnData("Notes", 50, false));
            prmTreeSpreadFU.AddColumn(new PrmAdditionalColumnData("N/A", 20, false));
            prmTreeSpreadFU.AddColumn(new PrmAdditionalColumnData("+", 20, false));
            prmTreeSpreadFU.AddColumn(new PrmAdditionalColumnData(">", 20, false));
            prmTreeSpreadFU.AddColumn(new PrmAdditionalColumnData("<", 20, false));
            prmTreeSpreadFU.AddColumn(new PrmAdditionalColumnData("--", 20, false));

            // Column 6 keeps its "N/A" caption and only gets a picture. Columns 7, 8, 9 and
            // ccUnchange have their captions replaced by the words set below.
            ButtonCellType buttoncelltypeApply = new ButtonCellType();
            buttoncelltypeApply.Picture = prmButtonNone.Image;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Columns[6].CellType = buttoncelltypeApply;

            ButtonCellType buttoncelltypeImprove = new ButtonCellType();
            buttoncelltypeImprove.Picture = prmButtonImprove.Image;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Columns[8].CellType = buttoncelltypeImprove;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Cells[0, 8].Text = "Improved";

            ButtonCellType buttoncelltypeResolve = new ButtonCellType();
            buttoncelltypeResolve.Picture = prmButtonResolve.Image;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Columns[7].CellType = buttoncelltypeResolve;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Cells[0, 7].Text = "Resolved";

            ButtonCellType buttoncelltypeWorse = new ButtonCellType();
            buttoncelltypeWorse.Picture = prmButtonWorse.Image;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Columns[9].CellType = buttoncelltypeWorse;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Cells[0, 9].Text = "Worse";

            ButtonCellType buttoncelltypeUnchange = new ButtonCellType();
            buttoncelltypeUnchange.Picture = PrmbuttonUnchange.Image;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Columns[ccUnchange].CellType = buttoncelltypeUnchange;
            prmTreeSpreadFU.ActiveSheet.ColumnHeader.Cells[0, ccUnchange].Text = "Unchanged";

            // Columns[a, b] addresses the range of columns from a to b. The whole status block is
            // kept at a fixed width, and every column up to ccUnchange starts locked, so
            // LoadCheckBox must unlock cells one at a time.
            prmTreeSpreadFU.ActiveSheet.Columns[6, ccUnchange].Resizable = false;
            prmTreeSpreadFU.ActiveSheet.Columns[0, ccUnchange].Locked = true;
        }

        public void LoadSpreadFollowUp(Visit oVisit, bool keepFirstRow = false)
        {
            // A null visit leaves the grid as it is, without clearing it.
            if (oVisit == null)
            {
                return;
            }

            // If the plan task is still running, it is cancelled and the reload is chained after
            // it on the UI synchronization context. The grid is then only rebuilt once that task
            // has ended, and the rebuild runs on the thread that owns the control. If
            // HandleTaskException reports the task's exception as handled by returning true, the
            // reload is skipped.
            if ((taskPlanNow != null) && (!taskPlanNow.IsCompleted))
            {
                cancelTaskPlanNow.Cancel();
                taskPlanNow.ContinueWith(t =>
                {
                    if (ExceptionUI.HandleTaskException(t, true))
                    {
                        return;
                    }
                    this.LoadSpreadInternal(oVisit, keepFirstRow);
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                this.LoadSpreadInternal(oVisit, keepFirstRow);
            }
        }

        private void LoadSpreadInternal(Visit oVisit, bool keepFirstRow)
        {
            // The cursor object is disposed at the end of this block, so it covers both the reload
            // and the scroll restore.
            using (PrmCursor prmCursor = new PrmCursor(this))
            {
                // The first visible row is read before the headers clear the tree, because
                // clearing the tree loses the scroll position.
                int oldTopRow = prmTreeSpreadFU.GetViewportTopRow(0);
                prmTreeSpreadFU.SuspendLayout();
                LoadSpreadFollowUpHeaders();

                // The unload scope for VisitComment wraps both the fetch and every section loader.
                // The entities fetched once here are then available to each loader that runs
                // within the scope.
                using (new ObjectContextUnloadType(oVisit.Context, typeof(VisitComment)))
                {
                    oVisit.Context.FetchEntityList("LoadVisitFollowup", "@p_VisitUid", oVisit.VisitUid);
                    if (checkCCHPI.Checked)
                    {
                        LoadCCHPI(oVisit);
                    }
                    if (checkRos.Checked)
                    {
                        LoadROS(oVisit);
                    }
                    if (checkPE.Checked)
                    {
                        LoadPE(oVisit);
                    }
                    if (checkDx.Checked)
                    {
                        LoadDx(oVisit);
                    }
                    if (checkRx.Checked)
                    {
                        LoadRx(oVisit);
                    }
                    if (checkSP.Checked)
                    {
                        LoadSP(oVisit);
                    }
                    if (checkSO.Checked)
                    {
                        LoadSO(oVisit);
                    }
                    // LoadPlanNow returns false when it did not load the plan. In that case
                    // LoadPlanComments fills the plan section instead.
                    if (checkPlan.Checked)
                    {
                        if (!LoadPlanNow(oVisit))
                        {
                            LoadPlanComments(oVisit);
                        }
                    }
                    if (checkOther.Checked)
                    {
                        LoadDesigners(oVisit);
                    }
                    if (checkAssessment.Checked)
                    {
                        LoadAssessmentForm(oVisit);
                    }
                    // LoadPlan runs even when checkPlan is cleared. Only the plan rows above
                    // depend on that checkbox.
                    LoadPlan(oVisit);
                }
                
                // Widths, row heights and colours are applied before ResumeLayout, so they only
                // affect the rows that the loaders just added.
                AdjustNoteWidth();
                prmTreeSpreadFU.SetPreferredRowHeight(false);
                prmTreeSpreadFU.SetAlternatingColorRows();
                prmTreeSpreadFU.ResumeLayout(true);
                
                // The old top row is only restored if it still exists. For example, if the old top
                // row was 25 but only 20 rows were reloaded, the grid stays at the top.
                if (keepFirstRow && prmTreeSpreadFU.ActiveSheet.Rows.Count > oldTopRow)
                {
                    prmTreeSpreadFU.SetViewportTopRow(0, oldTopRow);
                }
            }
        }

        private void LoadSpreadFollowUpRestrictedVisit(Visit visit)
        {
            if (visit == null)
            {
                return;
            }

            using (PrmCursor prmCursor = new PrmCursor(this))
            {
                prmTreeSpreadFU.SuspendLayout();
                // LoadSpreadFollowUpHeaders clears the tree again itself, so the grid ends up with
                // the header layout and no data rows.
                prmTreeSpreadFU.ClearTree();
                LoadSpreadFollowUpHeaders(); //For Follow Up frame

                // The index is taken before AddChildRow, so rn points at the row that this call
                // adds.
                int rn = prmTreeSpreadFU.NewRowIndex();
                prmTreeSpreadFU.AddChildRow(new PrmCellTreeValue(0, "a1", string.Empty, false, visit));
                // The notice goes in Description (column 4) and the visit date in Notes (column
                // 5). The "d" format is the short date pattern of the current culture.
                prmTreeSpreadFU.ActiveSheet.Cells[rn, 4].Text = RESTRICTED_VISIT_NOTE_TEXT;
                prmTreeSpreadFU.ActiveSheet.Cells[rn, 5].Text = visit.VisitDate.ToString("d");
                prmTreeSpreadFU.ActiveSheet.Rows[rn].ForeColor = Color.Red;
                // The plan labels are put back to their defaults, because no plan data is loaded
                // for a restricted visit.
                SetDefaultPlanLabels();

                AdjustNoteWidth();
                prmTreeSpreadFU.SetPreferredRowHeight(false);
                prmTreeSpreadFU.SetAlternatingColorRows();
                prmTreeSpreadFU.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Puts the five status cells of a row back to generalCellType. LoadCheckBox only changes
        /// the type of cells whose flag is true, so any cell left false keeps this type.
        /// </summary>
        private void LoadGeneralCellType(int rowIndex)
        {
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 6].CellType = generalCellType;
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 7].CellType = generalCellType;
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 8].CellType = generalCellType;
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 9].CellType = generalCellType;
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].CellType = generalCellType;
        }

        /// <summary>
        /// Maps a stored follow-up flag to the column that gets ticked: 1 is Improved (8), 2 is
        /// Worse (9), 3 is ccUnchange and 4 is Resolved (7). Any other value, such as 0, ticks
        /// nothing. Column 6 is never set here, and no cell is ever cleared.
        /// </summary>
        private void setCheckBox(int rowIndex, int iFollowUpFlag)
        {
            switch (iFollowUpFlag)
            {
                case 1:
                    prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 8].Value = true;
                    break;
                case 2:
                    prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 9].Value = true;
                    break;
                case 3:
                    prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].Value = true;
                    break;
                case 4:
                    prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 7].Value = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For each status column, a true flag turns the cell into a centred checkbox and unlocks
        /// it. A false flag leaves the cell type unchanged and locks the cell. Because the header
        /// setup locked every column, these Locked assignments are what make the allowed cells
        /// editable.
        /// </summary>
        private void LoadCheckBox(int rowIndex, bool bNone, bool bResolve, bool bImprove, bool bWorse, bool bUnchange)
        {
            if (bNone)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 6].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 6].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 6].Locked = !bNone;

            if (bResolve)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 7].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 7].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 7].Locked = !bResolve;

            if (bImprove)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 8].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 8].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 8].Locked = !bImprove;

            if (bWorse)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 9].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 9].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, 9].Locked = !bWorse;

            if (bUnchange)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            else if (prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].Value != null && prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].Value is bool && (bool)prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].Value)
            {
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].CellType = cellCheckBox;
                prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].HorizontalAlignment = CellHorizontalAlignment.Center;
            }

            prmTreeSpreadFU.ActiveSheet.Cells[rowIndex, ccUnchange].Locked = !bUnchange;
        }
    }
}
