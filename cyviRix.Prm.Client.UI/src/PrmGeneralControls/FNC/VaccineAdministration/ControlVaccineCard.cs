/*
 * Builds and maintains a vaccine card shown as a spread grid, with one row per vaccine line and
 * cells filled from ImmunizationHistory objects. LoadCardConfig finds the vaccine admin
 * configuration, rebuilds the grid and adds each configured item. It can then load patient
 * history, flag missing fields, colour scheduled rows and lock rows from completed visits.
 * RefreshCard copies one history object back into its row, and three show/hide methods filter rows
 * by whether they have history and whether that history is deleted. Required-field checks colour
 * empty cells and raise a Warning or Normal status; SelectRequiredFields and CheckRequiredFields
 * return false while vxuPartnerExists is false, which VXUPartner sets from the database.
 */
#region Using Directives

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using Neo.Database;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion Using Directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard : PrmDOUserControl
    {
        #region Public Methods

        /// <summary>
        /// Writes every editable field of one history object into its grid row; if
        /// GetHistoryObjectRow returns a negative index the object has no row and nothing changes.
        /// </summary>
        public void RefreshCard(cyviRix.Prm.BusinessObject.ImmunizationHistory hist)
        {
            int rowIdx = GetHistoryObjectRow(hist);
            if (rowIdx >= 0)
            {
                int colIdx = 0;
                vaccSpread.Cells[rowIdx, GetColumnIndex("Dose")].Value = hist.VaccineDose;
                vaccSpread.Cells[rowIdx, GetColumnIndex("Initials")].Value = hist.Initials;
                vaccSpread.Cells[rowIdx, GetColumnIndex("VaccExpDate")].Value = hist.ExpirationDate.DateTime;
                vaccSpread.Cells[rowIdx, GetColumnIndex("Lot#")].Value = hist.VaccineLotNo;
                vaccSpread.Cells[rowIdx, GetColumnIndex("Units")].Value = hist.VaccineUnits;
                // AdminDate is written only when present, so an empty value leaves the cell's
                // previous content in place.
                if (hist.AdministeredDateTime.HasValue)
                    vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value = hist.AdministeredDateTime;
                // SOSP is filled only for histories linked to a visit procedure.
                if (hist.VisitProcedureUid != Guid.Empty)
                    SetSOSP(rowIdx, hist.VisitProcedure);
                colIdx = GetColumnIndex("HistorySource");
                // An empty Guid clears the cell; otherwise the lookup cell gets both the display
                // name and the Guid, and CellValue later reads SelectedGuid from it.
                if (hist.ImmzHistorySourceUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.ImmzHistorySource.Name, hist.ImmzHistorySourceUid, null);
                    cellValue.SelectedGuid = hist.ImmzHistorySourceUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                colIdx = GetColumnIndex("SiteGiven");
                if (hist.VaccineSiteUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.VaccineSite.Name, hist.VaccineSiteUid, null);
                    cellValue.SelectedGuid = hist.VaccineSiteUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                vaccSpread.Cells[rowIdx, GetColumnIndex("Route")].Value = hist.VaccineRoute;
                colIdx = GetColumnIndex("Route");
                if (hist.VaccineRouteUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.VaccineRoute.Name, hist.VaccineRouteUid, null);
                    cellValue.SelectedGuid = hist.VaccineRouteUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                vaccSpread.Cells[rowIdx, GetColumnIndex("FundingSource")].Value = hist.VaccineFundingSource;
                colIdx = GetColumnIndex("FundingSource");
                if (hist.VaccineFundingSourceUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.VaccineFundingSource.Name, hist.VaccineFundingSourceUid, null);
                    cellValue.SelectedGuid = hist.VaccineFundingSourceUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                vaccSpread.Cells[rowIdx, GetColumnIndex("VFCEligibility")].Value = hist.VFCEligibility;
                colIdx = GetColumnIndex("VFCEligibility");
                if (hist.VFCEligibilityUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.VFCEligibility.Name, hist.VFCEligibilityUid, null);
                    cellValue.SelectedGuid = hist.VFCEligibilityUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                vaccSpread.Cells[rowIdx, GetColumnIndex("Mfr")].Value = hist.VaccineMfr;
                colIdx = GetColumnIndex("Mfr");
                if (hist.VaccineMfrUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.VaccineMfr.Name, hist.VaccineMfrUid, null);
                    cellValue.SelectedGuid = hist.VaccineMfrUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                vaccSpread.Cells[rowIdx, GetColumnIndex("Completion")].Value = hist.ImmzCompletion;
                colIdx = GetColumnIndex("Completion");
                if (hist.ImmzCompletionUid == Guid.Empty)
                    vaccSpread.Cells[rowIdx, colIdx].Value = null;
                else
                {
                    PrmCellFindControlValue cellValue = new PrmCellFindControlValue(hist.ImmzCompletion.Name, hist.ImmzCompletionUid, null);
                    cellValue.SelectedGuid = hist.ImmzCompletionUid;
                    if (cellValue != null)
                        vaccSpread.Cells[rowIdx, colIdx].Value = cellValue;
                }
                // With no DateOnVIS value the cell shows DateOnVISName text instead of a date.
                colIdx = GetColumnIndex("VISDate");
                if (hist.DateOnVIS.HasValue)
                    vaccSpread.Cells[rowIdx, colIdx].Value = hist.DateOnVIS.ToString();
                else
                    vaccSpread.Cells[rowIdx, colIdx].Value = hist.DateOnVISName;
                colIdx = GetColumnIndex("VISDateGiven");
                // VISDateGiven is written only when non-null; otherwise the cell keeps whatever it
                // held.
                if (hist.DateVISGiven != null)
                    vaccSpread.Cells[rowIdx, colIdx].Value = hist.DateVISGiven.ToString();
                colIdx = GetColumnIndex("Initials");
                vaccSpread.Cells[rowIdx, colIdx].Value = hist.Initials;
                // Repaints the grid once after all cells of the row are set.
                vaccSpread.Refresh();
            }
        }

        /// <summary>
        /// Stores the flag, then toggles visibility only for rows whose history vaccLib reports as
        /// deleted; rows without history or with live history are left as they are.
        /// </summary>
        public void ShowHideStrikeouts(bool show)
        {
            showStrikeOuts = show;
            foreach (Row aRow in vaccSpread.Rows)
            {
                ImmunizationHistory hist = this.GetHistoryObject(aRow.Index);
                if (hist != null)
                { 
                   
                    var deletedDetail = vaccLib.IsDeleted(hist);
                    if(deletedDetail)
                    {
                        vaccSpread.Rows[aRow.Index].Visible=show;
                    }
                                        
                }
            }
        }

        /// <summary>
        /// Delegates to the Guid overload using the admin record's VaccineAdminUid.
        /// </summary>
        public bool LoadCardConfig(ListVaccineAdmin vaccineAdmin, bool loadPatientHistory = false)
        {
            return LoadCardConfig(vaccineAdmin.VaccineAdminUid, loadPatientHistory);
        }
        public IEntityObjectList<VaccineAdminItem> ConfiguredVaccines { get { return configuredVaccinesOnCard; } }
        /// <summary>
        /// Reuses currentVaccineAdmin when it already has this Guid and fetches it through the
        /// factory otherwise. The return value is spreadInitialized, which is set true here only
        /// when at least one item is configured; with zero items it returns whatever value the
        /// field already held.
        /// </summary>
        public bool LoadCardConfig(System.Guid vaccineAdminGuid, bool loadPatientHistory = false)
        {
            if (currentVaccineAdmin == null || (currentVaccineAdmin != null && currentVaccineAdmin.VaccineAdminUid != vaccineAdminGuid))
            {
                ListVaccineAdminFactory listVaccineAdminFactory = new ListVaccineAdminFactory(objContext);
                currentVaccineAdmin = listVaccineAdminFactory.FindObject(vaccineAdminGuid);
            }
            // Rebuilds the grid before any configured vaccine rows are added.
            this.InitSpread();
            configuredVaccinesOnCard = vaccLib.VaccineAdminItemsOnCard(vaccineAdminGuid);
            if (configuredVaccinesOnCard.Count > 0)
            {
                foreach (VaccineAdminItem item in configuredVaccinesOnCard)
                {
                    this.AddConfigVaccineToCard(item);
                }
                spreadInitialized = true;
                // History and required-field warnings are loaded only when requested and a patient
                // is set; WarnRequiredFields then checks all rows.
                if (loadPatientHistory && patient != null)
                {
                    this.LoadPatientHistory(patient);
                    this.WarnRequiredFields();
                }
                MarkScheduled(configuredVaccinesOnCard);
                // Unless edits on completed notes are allowed, each history row whose visit is
                // completed is locked from the VaccineType column through the last column.
                if (!allowEditsOnCompletedNote)
                {
                    foreach (Row section in vaccSpread.Rows)
                    {
                        ImmunizationHistory ih = this.GetHistoryObject(section.Index);
                        if (ih != null && ih.VisitUid != System.Guid.Empty)
                        {
                            if (ih.Visit.IsCompleted)
                                this.SetLockStateOnRow(section.Index, section.Index, GetColumnIndex("VaccineType"), vaccSpread.ColumnCount - 1, true);
                        }
                    }
                }
            }
            return spreadInitialized;
        }
        /// <summary>
        /// Locks or unlocks every column from startColIdx to endColIdx inclusive, e.g. 2 to 5
        /// covers columns 2, 3, 4 and 5. When a visit is set, the SOSP column is skipped and keeps
        /// its current state.
        /// </summary>
        private void LockColumns(int startColIdx, int endColIdx, bool lockIt)
        {
            for (int i = startColIdx; i <= endColIdx; i++)
            {
                if (visit == null || i != GetColumnIndex("SOSP"))
                    vaccSpread.Columns[i].Locked = lockIt;
            }
        }

        public void Print()
        {
            this.PrintPatientCard();
        }

        /// <summary>
        /// Rows without a history object are hidden when showOnlyAdministered is true and shown
        /// otherwise; hideVacant is updated only if at least one such row exists.
        /// </summary>
        public void ShowOnlyAdministeredVaccines(bool showOnlyAdministered)
        {
            foreach (Row aRow in vaccSpread.Rows)
            {
                ImmunizationHistory hist = this.GetHistoryObject(aRow.Index);
                if (hist == null)
                {
                    aRow.Visible = !showOnlyAdministered;
                    this.hideVacant = showOnlyAdministered;
                }
            }
        }

        /// <summary>
        /// Only rows with a null Tag are touched. A deleted history row that is currently hidden
        /// stays hidden, so strikeouts hidden by ShowHideStrikeouts are not brought back here.
        /// </summary>
        public void ShowAllHistory(bool showAll)
        {
            foreach (Row aRow in vaccSpread.Rows)
            {
                if ((vaccSpread.Rows[aRow.Index].Tag == null))
                {
                    ImmunizationHistory hist = this.GetHistoryObject(aRow.Index);
                    if ((hist == null || !vaccLib.IsDeleted(hist) || vaccSpread.Rows[aRow.Index].Visible))
                        vaccSpread.Rows[aRow.Index].Visible = showAll;
                }
            }
        }
        /// <summary>
        /// Lookup cells yield their SelectedGuid, or null when the Guid is empty; other cells yield
        /// their raw Value. This makes an unselected lookup count as empty in the required checks.
        /// </summary>
        private object CellValue(int row, int col)
        {
            if (vaccSpread.Cells[row, col].Value is PrmCellFindControlValue)
            {
                PrmCellFindControlValue valCell = (PrmCellFindControlValue)vaccSpread.Cells[row, col].Value;
                if (valCell != null && valCell.SelectedGuid != System.Guid.Empty)
                    return valCell.SelectedGuid;
            }
            else return vaccSpread.Cells[row, col].Value;
            return null;
        }

        #endregion Public Methods

        #region Public Events

        #endregion Public Events

        #region Private Methods
        /// <summary>
        /// A required, unlocked cell is painted yellow with a blue double border and made the
        /// active cell; every other case, including a required but locked cell, gets its border and
        /// back colour reset.
        /// </summary>
        private void SetCellRequiredCond(int rowIdx, int colIdx, bool required = true)
        {
            FarPoint.Win.DoubleLineBorder dblLineBorder = new FarPoint.Win.DoubleLineBorder(Color.Blue);
            if (required && !vaccSpread.Cells[rowIdx, colIdx].Locked)
            {
                vaccSpread.Cells[rowIdx, colIdx].BackColor = System.Drawing.Color.Yellow;
                vaccSpread.Cells[rowIdx, colIdx].Border = dblLineBorder;
                // When several cells in a row are flagged, each call moves the active cell, so the
                // last flagged column ends up active.
                vaccSpread.SetActiveCell(rowIdx, colIdx);
            }
            else
            {
                vaccSpread.Cells[rowIdx, colIdx].ResetBorder();
                vaccSpread.Cells[rowIdx, colIdx].ResetBackColor();
            }
        }
        /// <summary>
        /// Clears highlighting from VaccineType to the last column, but only for rows that have a
        /// history object.
        /// </summary>
        private void ResetRequiredFields(int rowIdx)
        {
            ImmunizationHistory hist = GetHistoryObject(rowIdx);
            if (hist != null)
            {
                int colIdx = GetColumnIndex("VaccineType");
                for (int i = colIdx; i < vaccSpread.ColumnCount; i++)
                {
                    SetCellRequiredCond(rowIdx, i, false);
                }
            }
        }
        /// <summary>
        /// Returns true for a null history as well as for rows in the Deleted or Detached state.
        /// </summary>
        private bool IsNullOrDetachedDeleted(ImmunizationHistory hist)
        {
            if (hist != null)
                return hist != null && (hist.RowState == DataRowState.Deleted || hist.RowState == DataRowState.Detached);
            return true;
        }
        /// <summary>
        /// Decides for each column of a row whether its cell must be filled, highlights it
        /// accordingly and returns true if any unlocked cell is required. Refusals, records with
        /// CPII entries and installs without a VXU partner return false early, leaving the row's
        /// highlighting untouched.
        /// </summary>
        private bool SelectRequiredFields(int rowIdx)
        {
            bool required = false;
            bool trueCond = false;
            ImmunizationHistory hist = GetHistoryObject(rowIdx);
            if (!IsNullOrDetachedDeleted(hist))
            {
                if (hist.ImmzRefusalUid != Guid.Empty || hist.ImmzCPIIImmunizationHistory.Count > 0)
                    return false;
                if (!vxuPartnerExists)
                    return false;
                foreach (Column aCol in vaccSpread.Columns)
                {
                    trueCond = false;
                    // The procedure path applies only to unlocked cells; a locked cell on a
                    // procedure row falls through to the created-today check below.
                    if (hist.VisitProcedureUid != Guid.Empty && !vaccSpread.Cells[rowIdx, aCol.Index].Locked)
                    {
                        if (hist.VisitProcedure.IsPerformed && !hist.VisitProcedure.Visit.IsCompleted)
                        {
                            // AdminDate is flagged while unset, and the listed columns are flagged
                            // only once AdminDate is set. For example, with AdminDate set and Lot#
                            // empty only Lot# is flagged, while with AdminDate unset only
                            // AdminDate is flagged.
                            if (aCol.Index == GetColumnIndex("AdminDate") && !AdminDateSetOnRow(rowIdx))
                                trueCond = true;
                            else
                            {
                                object val = CellValue(rowIdx, aCol.Index);
                                if (((aCol.Index == GetColumnIndex("VaccineType")) ||
                                    (aCol.Index == GetColumnIndex("HistorySource")) ||
                                    (aCol.Index == GetColumnIndex("Completion")) ||
                                    (aCol.Index == GetColumnIndex("Dose")) ||
                                    (aCol.Index == GetColumnIndex("FundingSource")) ||
                                    (aCol.Index == GetColumnIndex("Route")) ||
                                    (aCol.Index == GetColumnIndex("SiteGiven")) ||
                                    (aCol.Index == GetColumnIndex("Lot#")) ||
                                    (aCol.Index == GetColumnIndex("Mfr")) ||
                                    (aCol.Index == GetColumnIndex("VaccExpDate"))) &&
                                    (val == null || (val is string && ((string)val == ""))) && AdminDateSetOnRow(rowIdx))
                                    trueCond = true;
                            }
                        }
                    }
                    else if (hist.OriginCreateTimeNull != null)
                    {
                        // Rows without a usable procedure are checked only when created today:
                        // AdminDate must be set, and then VaccineType and HistorySource must be
                        // filled.
                        if (hist.OriginCreateTime.Date == DateTime.Today)
                        {
                            if (aCol.Index == GetColumnIndex("AdminDate") && !AdminDateSetOnRow(rowIdx))
                                trueCond = true;
                            else
                            if (aCol.Index == GetColumnIndex("VaccineType") || aCol.Index == GetColumnIndex("HistorySource"))
                            {
                                if (CellValue(rowIdx, aCol.Index) == null && AdminDateSetOnRow(rowIdx))
                                    trueCond = true;
                            }
                        }
                    }
                    // For the three system routes NS, PO and OTH a site is never required, and the
                    // SiteGiven cell is cleared to match.
                    if (aCol.Index == GetColumnIndex("SiteGiven"))
                    {
                        PrmCellFindControlValue val = (PrmCellFindControlValue)vaccSpread.Cells[rowIdx, GetColumnIndex("Route")].Value;
                        if (val != null)
                        {
                            if ((val.SelectedGuid == SystemGuid.VaccineRoute_NS) ||
                                (val.SelectedGuid == SystemGuid.VaccineRoute_PO) ||
                                (val.SelectedGuid == SystemGuid.VaccineRoute_OTH))
                            {
                                trueCond = false;
                                vaccSpread.Cells[rowIdx, GetColumnIndex("SiteGiven")].Value = null;
                            }
                        }
                    }
                    this.SetCellRequiredCond(rowIdx, aCol.Index, trueCond);
                    // Only unlocked flagged cells make the row count as required, matching how
                    // SetCellRequiredCond ignores locked cells.
                    if (trueCond && !vaccSpread.Cells[rowIdx, aCol.Index].Locked)
                        required = true;
                }
            }
            return required;
        }
        /// <summary>
        /// Scans rows in order and stops at the first one with required fields that belongs to the
        /// work in scope. With a visit set that is any row of that visit; with no visit it is a row
        /// whose procedure's visit is open, a visit row without a procedure, or a row with no
        /// visit. Rows after the stopping point are not re-highlighted.
        /// </summary>
        private bool CheckRequiredFields()
        {
            bool required = false;
            if (vxuPartnerExists)
            {
                bool anyRequired = false;
                foreach (Row xRow in vaccSpread.Rows)
                {
                    // SelectRequiredFields also repaints the row, so each scanned row's
                    // highlighting is refreshed even when it does not end the loop.
                    anyRequired = SelectRequiredFields(xRow.Index);
                    ImmunizationHistory hist = GetHistoryObject(xRow.Index);
                    if (anyRequired && hist != null && !hist.IsDelete)
                    {
                        if (visit != null)
                        {
                            if (hist.VisitUid == visit.VisitUid)
                            {
                                required = true;
                                break;
                            }
                        }
                        else
                        if ((hist.VisitProcedure != null && !hist.VisitProcedure.Visit.IsCompleted) ||
                          (hist.VisitUid != System.Guid.Empty && hist.VisitProcedureUid == System.Guid.Empty) ||
                          (hist.VisitUid == System.Guid.Empty))
                        {
                            required = true;
                            break;
                        }
                    }
                }
            }
            return required;
        }
        /// <summary>
        /// Checks all rows or just rowidx; with allRows false and a negative rowidx nothing is
        /// checked and the status goes to Normal.
        /// </summary>
        private void WarnRequiredFields(bool allRows = true, int rowidx = -1)
        {
            bool required = false;
            if (allRows)
            {
                if (CheckRequiredFields())
                    required = true;
            }
            else
            {
                if (rowidx >= 0 && SelectRequiredFields(rowidx))
                    required = true;
            }
            if (required)
            {
                NotifyError(VaccineErrorStatusKind.Warning);
            }
            else
            {
                NotifyError(VaccineErrorStatusKind.Normal, true);
            }
        }
        /// <summary>
        /// Runs the CheckForActiveVXUInterface command through the parent form's ObjectContext, so
        /// the parent form must be a PrmDOForm; the flag is true only when the scalar result equals
        /// 1.
        /// </summary>
        private void VXUPartner()
        {
            var selectAdminCommand = new DbObjectContextCommand("CheckForActiveVXUInterface");
            var partnerResultRow = (int)((PrmDOForm)ParentForm).ObjectContext.ExecuteScalar(selectAdminCommand);
            vxuPartnerExists = (partnerResultRow == 1) ? true : false;
        }
        /// <summary>
        /// For each active configured item whose vaccine does not suppress scheduling, IsScheduled
        /// gives its row, and an in-bounds row is coloured blue from VaccineType to Note.
        /// </summary>
        private void MarkScheduled(IEntityObjectList<VaccineAdminItem> vaiList)
        {
            foreach (VaccineAdminItem item in vaiList)
            {
                if (!item.Inactive && !item.Vaccine.SuppressSchedule)
                {
                    int indexSch = -1;
                    if (IsScheduled(item.Vaccine, out indexSch) && InBounds(indexSch))
                        SetRowBackColor(indexSch, GetColumnIndex("VaccineType"), GetColumnIndex("Note"), Color.Blue, false);
                }
            }
        }
        #endregion Private Methods
    }
}
