/*
 * Fills and protects the rows of the vaccine spread grid from immunization history records.
 * AddHistoryToRow is the entry point: it copies each field of a history into its named column and
 * stores the history object itself in the AdminDate cell's Tag. It then strikes out deleted
 * entries and locks cells through ProtectHistory. It also appends a blank row to the vaccine group
 * through AddBlankRowToGroup and highlights rows that belong to the current visit. All methods
 * share the vaccSpread grid, the visit field and column lookups by name, and ProtectHistory must
 * run after the cells are filled because it reads the AdminDate cell text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Interfaces;
using Prm.Client.UtilityLibrary;
using FarPoint.Win;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard : PrmDOUserControl
    {
        #region Procedural Methods
        /// <summary>
        /// Writes one history into row rowIdx by walking every grid column and matching its index
        /// against each named column, so a column with no matching name is left untouched. Some
        /// branches also write back into hist (vaccine, DateVISGiven), so the record can change
        /// just by being displayed.
        /// </summary>
        private void AddHistoryToRow(ImmunizationHistory hist, int rowIdx)
        {
            TrackHistory(hist);

            foreach (Column c in vaccSpread.Columns)
            {
                if (c.Index == GetColumnIndex("Vaccine"))
                {
                    // A row with a non-null Tag belongs to a configured vaccine group whose name
                    // cell is already set. In that case the history is given the group's vaccine
                    // instead of the cell being given the history's vaccine.
                    if (!IsConfiguredGroup(rowIdx))
                    {
                        if (hist.Vaccine != null && hist.Vaccine.VaccineUid != Guid.Empty)
                        {
                            vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Value = hist.Vaccine.Name;
                            vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Tag = hist.Vaccine.Name;
                        }
                        else if (hist.VaccineName != null && hist.VaccineName != string.Empty)
                        {
                            vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Value = hist.VaccineName;
                            vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Tag = hist.VaccineName;
                        }
                        else
                        {
                            // No Tag is set here, so the Tag read after the loop is null for this
                            // row and no blank row is appended for it.
                            vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Value = NODATASPECIFIED;
                        }
                    }
                    else if (hist.VaccineUid == Guid.Empty)
                    {
                        ListVaccine vaccine = GetVaccine(rowIdx);

                        // Since hist.VaccineUid is empty on this branch, the copy happens whenever
                        // a vaccine is found with a non-empty uid.
                        if (vaccine != null && hist.VaccineUid != vaccine.VaccineUid)
                        {
                            hist.VaccineUid = vaccine.VaccineUid;
                            hist.VaccineName = vaccine.Name;
                        }
                    }
                }

                if (c.Index == GetColumnIndex("VaccineType"))
                {
                    if (hist.TypeofVaccineUid != Guid.Empty)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("VaccineType")].Value = hist.TypeofVaccine.Name;
                    else if (hist.TypeofVaccineName != null && hist.TypeofVaccineName != string.Empty)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("VaccineType")].Value = hist.TypeofVaccineName;
                    else
                        vaccSpread.Cells[rowIdx, GetColumnIndex("VaccineType")].Value = NODATASPECIFIED;
                }

                if (c.Index == GetColumnIndex("AdminDate"))
                {
                    // The AdminDate Tag carries the history object. AddBlankRowToGroup treats a
                    // non-null Tag here as proof that a group's last row is filled.
                    vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Tag = hist; // save history
                    // A real date takes precedence over the free-text date name; if neither
                    // exists, the cell keeps its previous value.
                    if (hist.AdministeredDateTime.HasValue)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value = hist.AdministeredDateTime;
                    else if (hist.AdministeredDateName != null)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value = hist.AdministeredDateName;
                }

                if (c.Index == GetColumnIndex("AdminTime"))
                    if (hist.AdministeredDateTime.HasValue)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("AdminTime")].Value = hist.AdministeredDateTime.DateTime;

                if (c.Index == GetColumnIndex("SOSP"))
                    if (hist.VisitProcedureUid != Guid.Empty)
                        this.SetSOSP(rowIdx, hist.VisitProcedure);

                if (c.Index == GetColumnIndex("Dose"))
                    if (hist.VaccineDose != null && hist.VaccineDose != string.Empty)
                        vaccSpread.Cells[rowIdx, GetColumnIndex("Dose")].Value = hist.VaccineDose;

                if (c.Index == GetColumnIndex("Refusal"))
                {
                    if (hist.ImmzRefusalUid != Guid.Empty)
                    {
                        // Lookup columns get a PrmCellFindControlValue that pairs the display name
                        // with the record's uid, so the cell shows text while holding the selected
                        // id.
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.ImmzRefusal.Name, hist.ImmzRefusalUid, null);
                        ctlValue.SelectedGuid = hist.ImmzRefusalUid;

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("VFCEligibility"))
                {
                    if (hist.VFCEligibilityUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.VFCEligibility.Name, hist.VFCEligibilityUid, null);
                        ctlValue.SelectedGuid = hist.VFCEligibilityUid;

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("HistorySource"))
                {
                    if (hist.ImmzHistorySourceUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.ImmzHistorySource.Name, hist.ImmzHistorySourceUid, null);

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("Completion"))
                {
                    if (hist.ImmzCompletionUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.ImmzCompletion.Name, hist.ImmzCompletionUid, null);

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                // Units, lot number, initials and notes are copied unconditionally, so a null on
                // the history clears the cell.
                if (c.Index == GetColumnIndex("Units"))
                    vaccSpread.Cells[rowIdx, c.Index].Value = hist.VaccineUnits;

                if (c.Index == GetColumnIndex("FundingSource"))
                {
                    if (hist.VaccineFundingSourceUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.VaccineFundingSource.Name, hist.VaccineFundingSourceUid, null);
                        ctlValue.SelectedGuid = hist.VaccineFundingSourceUid;

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("Route"))
                {
                    if (hist.VaccineRouteUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.VaccineRoute.Name, hist.VaccineFundingSourceUid, null);
                        ctlValue.SelectedGuid = hist.VaccineRouteUid;

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("SiteGiven"))
                {
                    if (hist.VaccineSiteUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.VaccineSite.Name, hist.VaccineSiteUid, null);
                        ctlValue.SelectedGuid = hist.VaccineSiteUid;

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("Lot#"))
                    vaccSpread.Cells[rowIdx, c.Index].Value = hist.VaccineLotNo;

                if (c.Index == GetColumnIndex("Mfr"))
                {
                    if (hist.VaccineMfrUid != Guid.Empty)
                    {
                        PrmCellFindControlValue ctlValue = new PrmCellFindControlValue(hist.VaccineMfr.Name, hist.VaccineMfrUid, null);

                        if (ctlValue != null)
                            vaccSpread.Cells[rowIdx, c.Index].Value = ctlValue;
                    }
                }

                if (c.Index == GetColumnIndex("VaccExpDate"))
                {
                    if (hist.ExpirationDate.HasValue)
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.ExpirationDate.ToString();
                    else if (hist.ExpirationDateName != null && hist.ExpirationDateName != string.Empty)
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.ExpirationDateName;
                }

                if (c.Index == GetColumnIndex("VISDate"))
                {
                    // Unlike the expiration date, the VIS date falls back to its name even when
                    // that name is null or empty.
                    if (hist.DateOnVIS.HasValue)
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.DateOnVIS.ToString();
                    else
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.DateOnVISName;
                }

                if (c.Index == GetColumnIndex("VISDateGiven"))
                {
                    // When no VIS-given date exists, it defaults to the administered date. This
                    // only happens if there is no refusal, the AdminDate cell was filled, and the
                    // history's administered-date text is empty.
                    if (hist.DateVISGiven.HasValue)
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.DateVISGiven.ToString();
                    else if (hist.ImmzRefusal == null && vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value != null && hist.AdministeredDateTime.HasValue && string.IsNullOrEmpty(hist.HistoryAdministeredDate.Value))
                    {
                        hist.DateVISGiven = new NeoDate(hist.AdministeredDateTime.DateTime);
                        vaccSpread.Cells[rowIdx, c.Index].Value = hist.DateVISGiven.ToString();
                    }
                }

                if (c.Index == GetColumnIndex("Initials"))
                    vaccSpread.Cells[rowIdx, c.Index].Value = hist.Initials;
                if (c.Index == GetColumnIndex("Note"))
                {
                    vaccSpread.Cells[rowIdx, c.Index].Value = hist.Notes;
                    // Notes can wrap across lines, so the row is resized to fit the text just
                    // written.
                    vaccSpread.Rows[rowIdx].Height = vaccSpread.Rows[rowIdx].GetPreferredHeight();
                }
            }

            // strike out row text if this history is deleted.
            if (vaccLib.IsDeleted(hist))
                ApplyStrikeOutFont(rowIdx);

            // Locking depends on the cell values written above, for example the AdminDate text
            // parsed by AdminDateSetOnRow.
            ProtectHistory(rowIdx);

            // The Vaccine Tag holds the group name for non-configured rows. It is null when the
            // history had no vaccine name, and AddBlankRowToGroup then does nothing.
            string vaccineName = (string)vaccSpread.Cells[rowIdx, GetColumnIndex("Vaccine")].Tag;
            AddBlankRowToGroup(vaccineName);

            vaccSpread.Spread.SetPreferredRowHeight(rowIdx);

            if (visit != null)
            {
                // Highlights a row when the history has a procedure on this visit, or when it was
                // refused with an administered date equal to the visit date. The highlight runs
                // from the column after VaccineType through Note.
                if ((hist.VisitUid == visit.VisitUid && hist.VisitProcedureUid != Guid.Empty) ||
                    (hist.AdministeredDateTime.HasValue && ((hist.AdministeredDateTime.Date == visit.VisitDate.DateTime.Date
                    && (hist.ImmzRefusalUid != Guid.Empty)))))
                {
                    this.SetRowBackColor(rowIdx, GetColumnIndex("VaccineType") + 1, GetColumnIndex("Note"), Color.Yellow, false);
                    vaccSpread.SetActiveCell(rowIdx, GetColumnIndex("AdminDate"));
                }
            }

            // select required fields if administered on a visit that is not completed (from SOM menu).
            if (visit == null && hist.VisitProcedureUid != Guid.Empty && !hist.Visit.IsCompleted && hist.AdministeredDateTime.HasValue)
            {
                // Runs only outside a visit, for histories given through a procedure on a visit
                // that is not yet completed.
                SelectRequiredFields(rowIdx);
            }
        }

        /// <summary>
        /// True only when the AdminDate cell has a value whose text parses as a date. A free-text
        /// date name such as a label that is not a date gives false.
        /// </summary>
        private bool AdminDateSetOnRow(int rowIdx)
        {
            DateTime adminDate;

            if (vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value != null && DateTime.TryParse(vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Text, out adminDate))
                return true;

            return false;
        }

        /// <summary>
        /// True when the entry's vaccine procedure is on this card's visit and marked performed
        /// (the vaccine was given on the visit).
        /// </summary>
        private bool ProcedureAdministeredOnVisit(ImmunizationHistory hist)
        {
            return visit != null && hist.VisitProcedureUid != Guid.Empty && hist.VisitProcedure != null
                && hist.VisitProcedure.VisitUid == visit.VisitUid && hist.VisitProcedure.IsPerformed;
        }

        public bool AllowEditsOnCompletedNote { set { allowEditsOnCompletedNote = value; } }
        /// <summary>
        /// Editing is open when there is no visit or the visit is not completed. On a completed
        /// visit it depends on the allowEditsOnCompletedNote flag set through
        /// AllowEditsOnCompletedNote.
        /// </summary>
        private bool CanEditCompletedNote { get { return visit == null || !visit.IsCompleted ? true : this.allowEditsOnCompletedNote; } }

        /// <summary>
        /// The checks run in order and the first match wins. A completed visit defers to
        /// CanEditCompletedNote, and an open visit allows edits. Failing both, a history created
        /// within the last 24 hours is still editable: created 23 hours ago gives true, 30 hours
        /// ago gives false.
        /// </summary>
        private bool CanEditContraindication(int rowIdx)
        {
            ImmunizationHistory hist = GetHistoryObject(rowIdx);

            if (hist != null)
            {
                if (hist.VisitUid != Guid.Empty && hist.Visit.IsCompleted)
                    return this.CanEditCompletedNote;

                if (hist.Visit != null && !hist.Visit.IsCompleted)
                    return true;

                if (hist.OriginCreateTimeNull.HasValue)
                {
                    TimeSpan createDate = DateTime.Now.Subtract(hist.OriginCreateTime);

                    if (createDate.TotalHours <= 24)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Locks fields on row if administered and not part of current visit.
        /// </summary>
        private void ProtectHistory(int rowIdx)
        {
            ImmunizationHistory hist = GetHistoryObject(rowIdx);

            if (hist != null)
            {
                bool lockRow = true;
                // A row starts locked. It is unlocked if the history is tied to a visit and
                // completed-note editing is allowed, or if the history is a new unsaved row.
                if (hist.VisitUid != Guid.Empty && CanEditCompletedNote)
                    lockRow = false;

                if (hist.RowState == DataRowState.Added)
                    lockRow = false;

                // Locks or unlocks every column from the one after VaccineType to the last,
                // leaving the vaccine name and type columns untouched.
                SetLockStateOnRow(rowIdx, rowIdx, GetColumnIndex("VaccineType") + 1, vaccSpread.ColumnCount - 1, lockRow);

                if (!lockRow)
                {
                    // On an editable row, the administration date and time stay fixed once the
                    // vaccine was given on this visit with a parseable date, or once a refusal is
                    // recorded.
                    if ((ProcedureAdministeredOnVisit(hist) && AdminDateSetOnRow(rowIdx)) || hist.ImmzRefusalUid != Guid.Empty)
                    {
                        vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Locked = true;
                        vaccSpread.Cells[rowIdx, GetColumnIndex("AdminTime")].Locked = true;
                    }
                }

                // Always allow contraindications in visits/administered dates not completed.
                if (lockRow && !vaccLib.IsDeleted(hist))
                    vaccSpread.Cells[rowIdx, vaccSpread.ColumnCount - 1].Locked = false;

                // The Contraindication cell is unlocked on every locked row, deleted or not,
                // whereas the last column stays locked on deleted rows.
                if (lockRow)
                    vaccSpread.Cells[rowIdx, GetColumnIndex("Contraindication")].Locked = false;
            }
        }

        /// <summary>
        /// Add blank row to bottom of vaccine group.
        /// </summary>
        private void AddBlankRowToGroup(string vaccineName)
        {
            // addRow stays -1 unless a row is actually inserted, so the lock step at the end is
            // skipped when nothing was added.
            int addRow = -1;
            int startRow = -1;
            int endRow = -1;

            if (vaccineName != null && GetVaccineBounds(vaccineName, ref startRow, ref endRow))
            {
                // A new blank row is added only when the group's last row already holds a history,
                // so each group keeps one empty row at its end.
                if (vaccSpread.Cells[endRow, GetColumnIndex("AdminDate")].Tag != null)
                {
                    // use Add method if rows exist, since just increasing RowCount creates SpreadException due to size of text in contraindications.
                    if (InBounds(endRow + 1))
                        vaccSpread.Rows[endRow + 1].Add();
                    else
                        vaccSpread.RowCount++;

                    // The merged vaccine-name cell at the group's first row is widened by one row
                    // to cover the inserted row. For a group on rows 4 to 6, row 7 is inserted and
                    // the span at row 4 grows by one to reach it.
                    vaccSpread.Cells[startRow, GetColumnIndex("Vaccine")].RowSpan += 1;

                    // Copying the row Tag makes IsConfiguredGroup report the new row as part of
                    // the configured group.
                    if (IsConfiguredGroup(startRow))
                        vaccSpread.Rows[endRow + 1].Tag = vaccSpread.Rows[startRow].Tag;

                    // Only sets the name when the inserted row has no Vaccine Tag, so the new row
                    // can be found by GetVaccineBounds under the same name.
                    if (vaccSpread.Cells[endRow + 1, GetColumnIndex("Vaccine")].Tag == null)
                        vaccSpread.Cells[endRow + 1, GetColumnIndex("Vaccine")].Tag = vaccineName;

                    addRow = endRow + 1;
                }
            }

            // The new row's cells from AdminDate to the second-to-last column are locked when
            // there is no visit and left editable when a visit is open.
            if (InBounds(addRow))
                SetLockStateOnRow(addRow, addRow, GetColumnIndex("AdminDate"), vaccSpread.ColumnCount - 2, visit == null);
        }

        /// <summary>
        /// Out-of-range rows are never treated as configured.
        /// </summary>
        private bool IsConfiguredGroup(int rowIdx)
        {
            bool flag = false;

            if (InBounds(rowIdx))
                flag = (vaccSpread.Rows[rowIdx].Tag != null);

            return flag;
        }

        /// <summary>
        /// Columns are resolved by name on every call, so the methods above still work if the
        /// column order changes.
        /// </summary>
        private int GetColumnIndex(string colName)
        {
            return vaccSpread.GetColumnIndexByName(colName);
        }
        #endregion Procedural Methods
    }
}
