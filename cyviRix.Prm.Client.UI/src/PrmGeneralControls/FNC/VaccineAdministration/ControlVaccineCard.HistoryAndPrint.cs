/*
 * Decides whether a vaccine's next dose is due on the vaccine card's spreadsheet, keeps the list
 * of immunization history entries already placed on the card, and rebuilds, colors, locks and
 * prints that spreadsheet. Every method works on the shared vaccSpread grid, where each row of a
 * vaccine's group is one dose and the AdminDate cell holds the dose's date and, in its Tag, the
 * ImmunizationHistory object for that row. Column visibility comes from the current vaccine
 * admin's display and print column settings, so currentVaccineAdmin must be loaded before the grid
 * is shown or printed. InitSpread clears the grid and resets spreadInitialized, and
 * PrintPatientCard does nothing until that flag is true again. Printing asks the user for a
 * header/footer choice, builds Spread header and footer strings, prints, then writes audit records
 * and saves the context.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Neo.Core;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using cyviRix.Framework;
using cyviRix.Framework.Audit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard : PrmDOUserControl
    {
        #region ||                 Private members                  ||

        #region ||                   Vaccine Card                   ||

        #region ||                     Members                      ||

        /// <summary>
        /// Used for scheduled vaccine
        /// </summary>
        /// <param name="vaccine"></param>
        /// <param name="scheduledRowIdx"></param>
        /// <returns></returns>
        private bool IsScheduled(ListVaccine vaccine, out int scheduledRowIdx)
        {
            // The out value starts at -1 and is only replaced when a row qualifies, so the return
            // value at the end is simply whether any row in the vaccine's group was chosen.
            scheduledRowIdx = -1;

            // These three are filled by GetDoseSchedule through ref for each dose tried in the
            // non-recurring branch and are reused across loop iterations, so they hold the values
            // of the last lookup.
            bool bIsDays = false;
            int periodVal = 0;
            string periodUnit = string.Empty;

            //first check if patient's age is in allowable range
            int bMinAge = vaccLib.QualifyAge(patient.Person.Birthdate, vaccine.MinAge, vaccine.MaxAge, vaccine.MinAgeSpan, vaccine.MaxAgeSpan);
            //0 means age is qualified
            if (bMinAge == 0 && visit != null)
            {
                // Nothing is scheduled unless QualifyAge returned 0 and a visit is open; with no
                // visit the method always returns false.
                int typeofVacRowStart = -1;
                int typeovVacRowLast = -1;
                // GetVaccineBounds fills the first and last grid rows of this vaccine's group; if
                // the vaccine has no rows on the card, no row is scheduled.
                if (GetVaccineBounds(vaccine.VaccineUid, ref typeofVacRowStart, ref typeovVacRowLast))
                {
                    // Recurring vaccines measure time from the previous dose's administration date
                    // to the visit date against RecurringStartVal in the RecurringDuration unit.
                    if (vaccine.Recurring)
                    {
                        int index = GetColumnIndex("AdminDate");

                        for (int idx = typeofVacRowStart; idx <= typeovVacRowLast; idx++)
                        {
                            // Only rows with no administration date yet are candidates, and the
                            // first such row that meets the interval wins because of the break.
                            if (vaccSpread.Cells[idx, index].Value == null)
                            {
                                // The previous dose is the row above; the first row of the group
                                // falls back to itself.
                                int lastRowIdx = -1;
                                if (idx > typeofVacRowStart)
                                {
                                    lastRowIdx = idx - 1;
                                }
                                else
                                {
                                    // This row is empty by the check above, so the null test that
                                    // follows skips it and the first row of a recurring group is
                                    // never chosen here.
                                    lastRowIdx = typeofVacRowStart;
                                }

                                DateTime cellDateTimeVal;
                                // A missing or unparsable previous date skips this row but the
                                // loop keeps going to the next row.
                                if (vaccSpread.Cells[lastRowIdx, index].Value == null
                                    || DateTime.TryParse(vaccSpread.Cells[lastRowIdx, index].Text, out cellDateTimeVal) == false)
                                {
                                    continue;
                                }

                                // Days since the previous dose, e.g. a dose given 45 days before
                                // the visit gives visitSpan.Days of 45.
                                TimeSpan visitSpan = visit.VisitDate.Subtract(cellDateTimeVal);
                                // Units are matched as exact lowercase strings; any other unit
                                // leaves the row unmatched and the loop moves on.
                                if (vaccine.RecurringDuration.Val == "days")
                                {
                                    if (visitSpan.Days >= vaccine.RecurringStartVal)
                                    {
                                        scheduledRowIdx = idx;
                                        break;
                                    }
                                }
                                else if (vaccine.RecurringDuration.Val == "weeks")
                                {
                                    // Whole weeks by integer division, e.g. 45 days / 7 = 6, so a
                                    // RecurringStartVal of 6 qualifies and 7 does not.
                                    int val = visitSpan.Days / 7;
                                    if (val >= vaccine.RecurringStartVal)
                                    {
                                        scheduledRowIdx = idx;
                                        break;
                                    }
                                }
                                else if (vaccine.RecurringDuration.Val == "months")
                                {
                                    // The cast applies to TotalDays before dividing, so months are
                                    // whole 30-day blocks, e.g. 59.9 days -> 59 -> 1 month.
                                    int val = (int)visitSpan.TotalDays / 30;
                                    if (val >= vaccine.RecurringStartVal)
                                    {
                                        scheduledRowIdx = idx;
                                        break;
                                    }
                                }
                                else if (vaccine.RecurringDuration.Val == "years")
                                {
                                    // Whole 365-day years, e.g. 729 days gives 1 and 730 gives 2.
                                    int val = visitSpan.Days / 365;
                                    if (val >= vaccine.RecurringStartVal)
                                    {
                                        scheduledRowIdx = idx;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-recurring vaccines follow a fixed schedule where each row of the
                        // group is one numbered dose.
                        int index = GetColumnIndex("AdminDate");
                        int periodNdx;

                        for (int idx = typeofVacRowStart; idx <= typeovVacRowLast; idx++)
                        {
                            // Dose numbers start at 1 from the top of the group, e.g. a group
                            // starting at row 10 makes row 12 dose 3.
                            periodNdx = (idx - typeofVacRowStart) + 1;
                            // The schedule lookup only runs for empty rows, and a dose the
                            // schedule does not define (lookup returns false) is skipped.
                            if (vaccSpread.Cells[idx, index].Value == null
                                && vaccLib.GetDoseSchedule(vaccine.Schedule, periodNdx, ref bIsDays, ref periodVal, ref periodUnit))
                            {
                                // When the schedule marks the period with bIsDays, it is measured
                                // against the patient's age from birth date; otherwise against the
                                // time since the previous dose.
                                if (bIsDays)
                                {
                                    if (periodUnit == "days")
                                    {
                                        // Age in days is compared directly, e.g. a child 62 days
                                        // old meets a period of 60 days.
                                        int periodDays = vaccLib.GetAgeInDays(patient.Person.Birthdate);
                                        if (periodDays >= periodVal)
                                        {
                                            scheduledRowIdx = idx;
                                            break;
                                        }
                                    }
                                    else if (periodUnit == "weeks")
                                    {
                                        int periodDays = vaccLib.GetAgeInDays(patient.Person.Birthdate);
                                        // Age in weeks is whole weeks, e.g. 62 days / 7 = 8.
                                        int periodWeeks = periodDays / 7;
                                        if (periodWeeks >= periodVal)
                                        {
                                            scheduledRowIdx = idx;
                                            break;
                                        }
                                    }
                                    else if (periodUnit == "months")
                                    {
                                        // Months and years use the library's own age calculations
                                        // rather than dividing days.
                                        int periodMonths = vaccLib.GetAgeInMonths(patient.Person.Birthdate);
                                        if (periodMonths >= periodVal)
                                        {
                                            scheduledRowIdx = idx;
                                            break;
                                        }
                                    }
                                    else if (periodUnit == "years")
                                    {
                                        int periodYears = vaccLib.GetAgeInYears(patient.Person.Birthdate);
                                        if (periodYears >= periodVal)
                                        {
                                            scheduledRowIdx = idx;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Interval doses look back to the previous row; the first row
                                    // falls back to itself, which is empty here, so the null check
                                    // below skips it.
                                    int lastRowIdx = -1;
                                    if (idx > typeofVacRowStart)
                                    {
                                        lastRowIdx = idx - 1;
                                    }
                                    else
                                    {
                                        lastRowIdx = typeofVacRowStart;
                                    }

                                    // Without a previous administration date there is nothing to
                                    // measure from, so this row is passed over.
                                    if (vaccSpread.Cells[lastRowIdx, index].Value != null)
                                    {
                                        // The previous date is read from the cell's displayed
                                        // text, not from its value.
                                        DateTime dt = DateTime.Parse(vaccSpread.Cells[lastRowIdx, index].Text.ToString());
                                        // Time from the previous dose to the visit date, divided
                                        // below in the same way as the recurring branch.
                                        TimeSpan visitSpan = visit.VisitDate.Subtract(dt);
                                        {
                                            // For days the unit and threshold are tested together;
                                            // a days period below the threshold matches none of
                                            // the other units, so the row is not chosen.
                                            if (periodUnit == "days" && visitSpan.Days >= periodVal)
                                            {
                                                scheduledRowIdx = idx;
                                                break;
                                            }
                                            else if (periodUnit == "weeks")
                                            {
                                                int val = visitSpan.Days / 7;
                                                if (val >= periodVal)
                                                {
                                                    scheduledRowIdx = idx;
                                                    break;
                                                }
                                            }
                                            else if (periodUnit == "months")
                                            {
                                                // Same 30-day month rule as the recurring branch: 95
                                                // days -> 3 months.
                                                int val = (int)visitSpan.TotalDays / 30;
                                                if (val >= periodVal)
                                                {
                                                    scheduledRowIdx = idx;
                                                    break;
                                                }
                                            }
                                            else if (periodUnit == "years")
                                            {
                                                // Same 365-day year rule: 400 days -> 1 year.
                                                int val = visitSpan.Days / 365;
                                                if (val >= periodVal)
                                                {
                                                    scheduledRowIdx = idx;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A row index of -1 means no due dose was found.
            if (scheduledRowIdx != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// historyOnCard lists the history entries already shown on the card; the membership test
        /// keeps each entry in it at most once.
        /// </summary>
        private void TrackHistory(ImmunizationHistory hist)
        {
            if (!HistoryOnCardExists(hist))
            {
                historyOnCard.Add(hist);
            }
        }

        /// <summary>
        /// Removing an entry that is not tracked is a no-op.
        /// </summary>
        private void UnTrackHistory(ImmunizationHistory hist)
        {
            if (HistoryOnCardExists(hist))
            {
                historyOnCard.Remove(hist);
            }
        }

        /// <summary>
        /// UpdatePatientHistory relies on this test to avoid inserting the same history twice.
        /// </summary>
        private bool HistoryOnCardExists(ImmunizationHistory hist)
        {
            return historyOnCard.Contains(hist);
        }

        /// <summary>
        /// Adds each of the patient's history entries that is not yet on the card into its vaccine
        /// group in sorted position, flags the visit's immunization complexity item, and marks the
        /// entry completed.
        /// </summary>
        private void UpdatePatientHistory(Patient patient)
        {
            // The suspend-layout object is disposed by the using block even if an insert throws,
            // so the grid is never left suspended.
            using (PrmSuspendLayout sl = new PrmSuspendLayout(vaccSpread))
            {
                foreach (ImmunizationHistory hist in patient.ImmunizationHistoryPatient)
                {
                    // Null entries in the patient's list are skipped, as are entries already on
                    // the card.
                    if (hist != null && !HistoryOnCardExists(hist))
                    {
                        // v18.10 - Update modified vaccine history properties
                        InsertHistoryInGroupAsSorted(hist);

                        // The as-cast gives null when visitNote is not an IVisitNote, in which
                        // case only the insert and UpdateCompleted happen.
                        IVisitNote vNote = visitNote as IVisitNote;
                        if (vNote != null && vNote.Visit != null && vNote.Visit.VisitComplexityVisit != null)
                        {
                            // v18.20 - imms is no longer edited in the history so there are no history changes.
                            //          so i'm forcing the primary complexity item checkbox to be marked.
                            //          Also, this will be skipped if there are no immunizations at the close or sign visit.
                            vNote.Visit.VisitComplexityVisit.ImmunizationChecked = 1;
                        }

                        // UpdateCompleted runs only for entries newly inserted in this pass.
                        hist.UpdateCompleted();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the grid to an empty state and reapplies column setup; it must run before rows
        /// are added for a new patient or vaccine admin.
        /// </summary>
        private void InitSpread()
        {
            using (PrmSuspendLayout sl = new PrmSuspendLayout(vaccSpread))
            {
                vaccSpread.ClearData();
                vaccSpread.RowCount = 0;
                // PrintPatientCard does nothing while this flag is false.
                spreadInitialized = false;
                // Locks every column after VaccineType through the last column.
                LockColumns(GetColumnIndex("VaccineType") + 1, vaccSpread.ColumnCount - 1, true);
                // Each column gets its own button cell type, captioned C for the contraindication
                // column and X for the delete column.
                ButtonCellType btnContra = new ButtonCellType();
                btnContra.Text = "C";
                vaccSpread.Columns[GetColumnIndex("Contraindication")].CellType = btnContra;
                ButtonCellType btnDelete = new ButtonCellType();
                btnDelete.Text = "X";
                vaccSpread.Columns[GetColumnIndex("Delete")].CellType = btnDelete;
                // Display mode only: visibility follows the admin's display columns and the print
                // columns are not consulted.
                SetColumnsVisbility(false, true);
                SetUpHandlers();
                // Combo tracking restarts with the grid, since its rows have just been removed.
                comboTracker.Reset();
            }
        }

        /// <summary>
        /// Marks a row as struck out by applying strikeoutFont from VaccineType onward, skipping
        /// Note and the last column, then locks the row.
        /// </summary>
        private void ApplyStrikeOutFont(int rowIdx)
        {
            foreach (Column col in vaccSpread.Columns)
            {
                if (col.Index >= GetColumnIndex("VaccineType")
                    && col.Index != GetColumnIndex("Note")
                    && col.Index < vaccSpread.ColumnCount - 1) //exclude last delete button column)
                {
                    vaccSpread.Cells[rowIdx, col.Index].Font = strikeoutFont;
                }
            }
            // Start and end row are both rowIdx, so only this row's columns from after VaccineType
            // to Delete are locked.
            SetLockStateOnRow(rowIdx, rowIdx, GetColumnIndex("VaccineType") + 1,
                                                GetColumnIndex("Delete"), true);
        }

        /// <summary>
        /// Valid rows are 0 to RowCount - 1; with RowCount 0 every index is out of bounds.
        /// </summary>
        private bool InBounds(int rowIdx)
        {
            bool bOK = true;
            if (rowIdx < 0 || rowIdx > vaccSpread.RowCount - 1)
            {
                bOK = false;
            }
            return bOK;
        }

        /// <summary>
        /// The history object for a row lives in the Tag of its AdminDate cell; out-of-range rows
        /// and rows with no Tag give null.
        /// </summary>
        private ImmunizationHistory GetHistoryObject(int rowIdx)
        {
            ImmunizationHistory hist = null;

            if (InBounds(rowIdx) && vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Tag != null)
            {
                hist = (ImmunizationHistory)vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Tag;
            }

            return hist;
        }

        /// <summary>
        /// Scans every row in order and matches by ImmunizationHistoryUid, not by reference, so a
        /// different object with the same id is found; returns the first match or -1.
        /// </summary>
        private int GetHistoryObjectRow(ImmunizationHistory hist)
        {
            foreach (Row row in vaccSpread.Rows)
            {
                ImmunizationHistory h = null;
                h = GetHistoryObject(row.Index);
                if (h != null && h.ImmunizationHistoryUid == hist.ImmunizationHistoryUid)
                {
                    return row.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Both modes can run in one call; the print pass runs after the display pass for each
        /// column, so print settings then decide the final visibility. With both flags false
        /// nothing changes.
        /// </summary>
        private void SetColumnsVisbility(bool forPrint, bool forDisplay)
        {
            bool bVisible = false;
            foreach (Column col in vaccSpread.Columns)
            {
                // Reset per column so one column's result never carries into the next.
                bVisible = false;
                string displayTxt = string.Empty;
                // Columns are matched to the admin's settings by the grid's column name.
                displayTxt = vaccSpread.GetColumnName(col.Index);
                if (forDisplay)
                {
                    // A column is shown for display only when the admin's display column list has
                    // an entry whose value equals this column name.
                    IEntityObjectList relDispColList = currentVaccineAdmin.RelVaccineDisplayColsVaccineAdmin
                                            .Find("DisplayCols.Val = {0}", new object[] { displayTxt });

                    if (relDispColList.Count > 0)
                    {
                        if (displayTxt == "Contraindication")
                        {
                            bVisible = true;
                        }
                        else if (displayTxt == "SOSP")
                        {
                            if (visit != null)
                            {
                                bVisible = true;
                            }
                        }
                        else
                        {
                            bVisible = true;
                        }
                    }
                    else if (displayTxt == "Delete")
                    {
                        //to make sure X button column always presents
                        bVisible = true;
                    }

                    vaccSpread.Columns[col.Index].Visible = bVisible;
                }

                if (forPrint)
                {
                    IEntityObjectList relPrintColList = currentVaccineAdmin.RelVaccinePrintColsVaccineAdmin
                                                            .Find("PrintCols.Val = {0}", new object[] { displayTxt });
                    // For print, visibility is exactly whether the admin's print column list names
                    // the column; Delete is not forced here.
                    vaccSpread.Columns[col.Index].Visible = relPrintColList.Count > 0;
                }
            }
        }

        /// <summary>
        /// Runs only when a vaccine admin is loaded and the grid is initialized. The user picks a
        /// header/footer in a dialog; cancelling skips printing, auditing and saving.
        /// </summary>
        private void PrintPatientCard()
        {
            if (currentVaccineAdmin != null && spreadInitialized)
            {
                using (PrmCursor cursor = new PrmCursor(this))
                {
                    // The two raw strings come from the selected header info; the centered pair
                    // holds the plain text after formatting codes are added.
                    string header = null;
                    string footer = null;
                    string centeredheader = null;
                    string centeredfooter = null;
                    bool centerheaderInfo = false;
                    bool centerfooterInfo = false;
                    PrintInfo printInfo = new PrintInfo();
                    // Set to false only when the dialog does not return OK.
                    bool runPrint = true;

                    ControlVaccineAdminHeaderInfoSelector cvahs = new ControlVaccineAdminHeaderInfoSelector();
                    // Guid.Empty is passed when the admin has no saved header info.
                    Guid headerFooterGuid = Guid.Empty;
                    if (currentVaccineAdmin.VaccineAdminHeaderInfo != null)
                    {
                        headerFooterGuid = currentVaccineAdmin.VaccineAdminHeaderInfo.VaccineAdminHeaderInfoUid;
                    }
                    using (FormEdit dlgHFViewer = new FormEdit("Vaccination Print Header", headerFooterGuid, cvahs))
                    {
                        DialogResult res = dlgHFViewer.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            runPrint = true;
                            printInfo.Preview = cvahs.PrintPreview;
                            printInfo.ShowPrintDialog = cvahs.ShowPrinterDialog;

                            // An inactive or null selection leaves header and footer null, so only
                            // the built-in header and footer are printed.
                            ListVaccineAdminHeaderInfo info = cvahs.HeaderFooterInfo(currentVaccineAdmin.Context);

                            if (info != null && !info.Inactive)
                            {
                                if (info.Header != null)
                                    header = info.Header;
                                if (info.Footer != null)
                                    footer = info.Footer;
                                centerfooterInfo = info.CenterFooter;
                                centerheaderInfo = info.CenterHeader;
                            }
                            {

                                using (RichTextBox rtbControl = new RichTextBox())
                                {
                                    if (header != null)
                                    {
                                        // Text containing rtf1 is treated as RTF and converted to
                                        // plain text through the RichTextBox; any other text is
                                        // used as is.
                                        if (header.Contains(@"rtf1"))
                                        {
                                            rtbControl.Rtf = header;
                                            centeredheader = rtbControl.Text;
                                        }
                                        else
                                        {
                                            centeredheader = header;
                                        }
                                    }
                                    if (footer != null)
                                    {
                                        if (footer.Contains(@"rtf1"))
                                        {
                                            // The box is cleared before loading the footer so no
                                            // header text remains in it.
                                            rtbControl.Clear();
                                            rtbControl.Rtf = footer;
                                            centeredfooter = rtbControl.Text;
                                        }
                                        else
                                        {
                                            centeredfooter = footer;
                                        }
                                    }
                                    if (centeredheader != null)
                                    {
                                        // Spread print codes are used: /n starts a new line and /c
                                        // centers. Each newline becomes a line break plus the
                                        // centering code so every line stays centered, e.g. "A\nB"
                                        // becomes "/n /n /c     A/n /c     B".
                                        if (centerheaderInfo)
                                        {
                                            centeredheader = centeredheader.Insert(0, "/n /n /c     ");
                                            centeredheader = centeredheader.Replace("\n", "/n /c     ");
                                        }
                                        else
                                        {
                                            // Without centering the lines are only indented, e.g.
                                            // "A\nB" becomes "/n /n      A/n      B".
                                            centeredheader = centeredheader.Insert(0, "/n /n      ");
                                            centeredheader = centeredheader.Replace("\n", "/n      ");
                                        }
                                    }
                                    if (centeredfooter != null)
                                    {
                                        if (centerfooterInfo)
                                        {
                                            // Footer lines get the same treatment but without the
                                            // two leading blank lines.
                                            centeredfooter = centeredfooter.Insert(0, "/c     ");
                                            centeredfooter = centeredfooter.Replace("\n", "/n /c ");
                                        }
                                        else
                                        {
                                            centeredfooter = centeredfooter.Insert(0, "      ");
                                            centeredfooter = centeredfooter.Replace("\n", "/n      ");
                                        }
                                    }
                                    // City and state go on their own indented lines; zip and
                                    // country are appended to the state line. With no Address1
                                    // only the label is printed.
                                    StringBuilder addStr = new StringBuilder();
                                    addStr.Append("Address:               ");
                                    if (patient.Person.Address1 != null)
                                    {
                                        addStr.Append(patient.Person.Address1.AddressString);
                                        if (patient.Person.Address1.City != null)
                                        {
                                            addStr.Append("/n                                   " + patient.Person.Address1.City);
                                        }
                                        if (patient.Person.Address1.State != null)
                                        {
                                            addStr.Append("/n                                   " + patient.Person.Address1.State);
                                        }
                                        if (patient.Person.Address1.Zip != null)
                                        {
                                            addStr.Append(" " + patient.Person.Address1.Zip);
                                        }
                                        if (patient.Person.Address1.Country != null)
                                        {
                                            addStr.Append(" " + patient.Person.Address1.Country);
                                        }
                                    }
                                    // The built-in header always holds the title in 12-point Arial
                                    // plus patient name, address, record number and birth date.
                                    printInfo.Header = "/fn\"Arial\"/fz\"12\"   Vaccine Administration Record"
                                                     + "/n     Patient:                  " + patient.Person.Name
                                                     + "/n     " + addStr.ToString()
                                                     + "/n     Record Number:   " + patient.MedicalRecordNumber
                                                     + "/n     Birth Date:             " + patient.Person.Birthdate.ToShortDateString();
                                    if (centeredheader != null)
                                    {
                                        // A custom header is placed above the built-in one.
                                        printInfo.Header = centeredheader + "/n" + printInfo.Header;
                                    }
                                    // The footer carries print date and time, the user's login,
                                    // and the page number of the page count.
                                    printInfo.Footer = "/n    Print Date: /dl /tl  By: " + PrmApplication.RuntimeContext.User.Login +
                                                    "                                                                Page /p of /pc";
                                    if (centeredfooter != null)
                                    {
                                        // A custom footer is placed above the built-in footer with
                                        // a blank line between.
                                        printInfo.Footer = centeredfooter + "/n /n " + printInfo.Footer;
                                    }
                                }
                            }
                        }
                        else
                        {
                            runPrint = false;
                        }
                    }

                    if (runPrint)
                    {
                        // Landscape or portrait comes from the practice settings; the grid is
                        // printed at 70% zoom with column headers and grid lines.
                        printInfo.Orientation = practiceSettings.VaccineCardPrintLandscape ? PrintOrientation.Landscape : PrintOrientation.Portrait;
                        printInfo.ShowColumnHeaders = true;
                        printInfo.ShowRowHeaders = false;
                        printInfo.Centering = Centering.Horizontal;
                        printInfo.ZoomFactor = float.Parse("0.7");
                        printInfo.Margin.Bottom = 50;
                        printInfo.Margin.Top = 50;
                        printInfo.ShowGrid = true;
                        printInfo.UseMax = false;
                        // PrintInfo must be assigned before Print so the headers, margins and zoom
                        // take effect.
                        vaccSpread.PrintInfo = printInfo;
                        vaccSpread.Print();

                        // Auditing happens only after Print returns, and only when printing was
                        // not cancelled at the dialog.
                        Auditing.WriteAuditWithChanges("Printed Vaccine Record"
                            , "user", patient.PersonUid
                            , "Print vaccine admin record for " + patient.Person.FullName);

                        // The disclosure audit is added to the admin's context, and SaveChanges
                        // then saves it along with any other pending changes in that context.
                        AddPrintRecordDisclosureAudit(currentVaccineAdmin.Context);
                        currentVaccineAdmin.Context.SaveChanges(true, 30);
                    }
                }
            }
        }

        /// <summary>
        /// Rows highlighted yellow or blue in the VaccineType cell get their colors cleared from
        /// that column to the last; other colors are left as they are. Required-field marks are
        /// reset on every row.
        /// </summary>
        private void ResetBackGroundColor()
        {
            for (int idx = 0; idx < vaccSpread.Rows.Count; idx++)
            {
                ResetRequiredFields(idx);
                if (vaccSpread.Cells[idx, GetColumnIndex("VaccineType")].BackColor == Color.Yellow
                    || vaccSpread.Cells[idx, GetColumnIndex("VaccineType")].BackColor == Color.Blue)
                {
                    vaccSpread.Cells[idx, GetColumnIndex("VaccineType"), 
                        idx, vaccSpread.ColumnCount - 1].ResetBackColor();
                }
            }
        }

        /// <summary>
        /// Applies backColor to the inclusive column range, or clears it when bNormal is true, in
        /// which case backColor is ignored.
        /// </summary>
        private void SetRowBackColor(int row, int startCol, int endCol, System.Drawing.Color backColor, bool bNormal)
        {
            for (int idx = startCol; idx <= endCol; idx++)
            {
                if (!bNormal)
                {
                    vaccSpread.Cells[row, idx].BackColor = backColor;
                }
                else
                {
                    vaccSpread.Cells[row, idx].ResetBackColor();
                }
            }
        }

        // v18.4 - This function now checks that if a clone is needed, which indicates a multi-select, that the
        //         vaccine selection covers the defined comobo requirements at the time the administration is saved.
        private bool NeedToClone(IEntityObjectList<ListVaccine> relatedVaccines, ImmunizationHistory hist)
        {
            // Only a fully recorded administration (date, vaccine type and visit procedure all
            // set) can need a clone; anything else returns false.
            if (hist.AdministeredDateTime.HasValue
                && hist.TypeofVaccineUid != Guid.Empty
                && hist.VisitProcedureUid != Guid.Empty)
            {
                // Matches the exact administered date and time, not just the day.
                IEntityObjectList<ImmunizationHistory> immzs =
                     patient.ImmunizationHistoryPatient.Find("AdministeredDateTime={0} AND TypeofVaccineUid={1}"
                                 , new object[] { hist.AdministeredDateTime.DateTime, hist.TypeofVaccineUid });

                // if count isn't same as the count of vaccines in the selected group, then
                // someone selected more than one vaccine and we need to clone the administration
                if (immzs != null && immzs.Count != relatedVaccines.Count)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a new list, empty when nothing matches, of the patient's entries with the same
        /// vaccine type given on the same calendar date as hist; time of day is ignored here,
        /// unlike NeedToClone.
        /// </summary>
        private IEntityObjectList<ImmunizationHistory> GetAdministeredMatches(IEntityObjectList<ImmunizationHistory> patientImmzList, ImmunizationHistory hist)
        {
            IEntityObjectList<ImmunizationHistory> matchImmzs = ObjectContext.EntityMapFactory.CreateEntityList<ImmunizationHistory>();
            foreach (ImmunizationHistory entry in patientImmzList)
            {
                // Comparing only the Date part lets doses given at different times of one day
                // match.
                if (entry.AdministeredDateTime.Date == hist.AdministeredDateTime.Date
                    && entry.TypeofVaccineUid == hist.TypeofVaccineUid)
                {
                    matchImmzs.Add(entry);
                }
            }

            return matchImmzs;
        }
        #endregion
        #endregion

        #endregion
    }
}
