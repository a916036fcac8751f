/*
 * Loads a patient's immunization history into the vaccine card grid `vaccSpread`, and records a
 * disclosure audit when the card is printed. Each history item goes into the row group of its
 * vaccine, ordered by administered date. A history that has no matching group is appended as a new
 * row at the bottom of the card. LoadPatientHistory works in two passes: it first assigns
 * vaccine-type-only histories to a vaccine, then reloads the sorted list and places each item.
 * Placement relies on the group lookups GetVaccineBounds, FindVaccineGroupOnCard and
 * VaccineGroupHasVacancy, and on the fields `sortDir`, `configuredVaccinesOnCard` and `visit`.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using Prm.Client.UtilityLibrary;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard : PrmDOUserControl
    {
        #region AddPrintRecordDisclosureAudit Method

        /// <summary>
        /// Builds the audit for printing the card and passes it to `recordDisclosureAuditCreator`.
        /// When `visit` is set, the provider, patient and visit uid come from that visit. Otherwise
        /// only the current runtime provider is tried, the patient comes from the `patient` field,
        /// and no visit uid is recorded.
        /// </summary>
        private void AddPrintRecordDisclosureAudit(ObjectContext context)
        {
            // Stays null until a provider is found; a null provider means no audit is created in
            // either branch.
            Provider recordedByProvider = null;

            if (visit != null)
            {
                // With no rendering provider on the visit, the current runtime provider is used, and
                // no audit is written if that provider is not found either.
                recordedByProvider = visit.RenderingProvider;
                if (recordedByProvider == null)
                    recordedByProvider = new ProviderFactory(context).FindObject(PrmApplication.RuntimeContext.CurrentProviderGuid);
                if (recordedByProvider == null)
                    return;
            
            // The provider's person uid and name are passed in as the recorder of the disclosure.
            cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreationData credData = new cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreationData(
                    recordedByProvider.PersonUid, recordedByProvider.Person.Name);
            credData.DisclosureDate = NeoDate.Today;
            // set values related to the patient
            credData.PatientUid = visit.PatientUid;
            credData.DisclosedTo = visit.Patient.Person.Name;
            credData.DisclosedToDescription = visit.Patient.Person.Name;
            // set values related to the request
            credData.DisclosureDescription = "Vaccine Card: " + this.currentVaccineAdmin.Name + " has been printed on " + NeoDate.Today.ToShortDateString() + " for this patient.";
            credData.DisclosureReason = "Released to Patient";
            credData.IsPortal = RecordDisclosureAudit.IsPortals.No;
            credData.DisclosureMethod = RecordDisclosureAudit.DisclosureMethods.Print;
            credData.DisclosureType = RecordDisclosureAudit.DisclosureTypes.Immunizations;
            credData.RecipientType = RecordDisclosureAudit.RecipientTypes.Patient;
            // The status is stored as the enum member's name string, while the other audit kinds
            // are stored as enum values.
            credData.Status = RecordDisclosureAudit.Statuss.SuccessDelivered.ToString();
            credData.RequestedDate = NeoDate.Today;
            credData.DocumentName = this.currentVaccineAdmin.Name;
            credData.VisitUid = visit.VisitUid;

            // Runs on the caller's context, so the audit is written with whatever else that
            // context saves.
            recordDisclosureAuditCreator.CreateAudit(context, credData);
            }else
            {
                // Without a visit there is no rendering provider to fall back from, so the current
                // provider is the only candidate.
                ProviderFactory providerFact = new ProviderFactory(context);
                recordedByProvider = providerFact.FindObject(PrmApplication.RuntimeContext.CurrentProviderGuid);
                if(recordedByProvider != null)
				{
                cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreationData credData = new cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreationData(
                        recordedByProvider.PersonUid, recordedByProvider.Person.Name);
                credData.DisclosureDate = NeoDate.Today;
                // set values related to the patient
                credData.PatientUid = patient.PersonUid;
                credData.DisclosedTo = patient.Person.FullName;
                credData.DisclosedToDescription = patient.Person.FullName;
                // set values related to the request
                credData.DisclosureDescription = "Vaccine Card: " + this.currentVaccineAdmin.Name + " has been printed on " + NeoDate.Today.ToShortDateString() + " for this patient.";
                credData.IsPortal = RecordDisclosureAudit.IsPortals.No;
                    credData.DisclosureMethod = RecordDisclosureAudit.DisclosureMethods.Print;
                credData.DisclosureType = RecordDisclosureAudit.DisclosureTypes.Immunizations;
                credData.RecipientType = RecordDisclosureAudit.RecipientTypes.Patient;
                credData.Status = RecordDisclosureAudit.Statuss.SuccessDelivered.ToString();
                credData.RequestedDate = NeoDate.Today;
                credData.DocumentName = this.currentVaccineAdmin.Name;

				cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreationData credData1 = credData;
                recordDisclosureAuditCreator.CreateAudit(context, credData1);
				}

            }

        }

        #endregion

        #region LoadPatientHistory Method
        
        /// <summary>
        /// Fills the grid from the patient's immunization history. It does nothing until
        /// `spreadInitialized` is set. After placing the rows, it reapplies the vacant-row,
        /// strike-out and time-column view settings and moves the active cell.
        /// </summary>
        private void LoadPatientHistory(Patient patient)
        {
            // Grid layout is suspended while many rows are inserted and is resumed when the using
            // block disposes.
            using (PrmSuspendLayout suspend = new PrmSuspendLayout(this.vaccSpread))
            {
                if (this.spreadInitialized)
                {
                    bool hasDupes = false;
                    bool existsInVaccineGroup = false;
                    // run through the immunization history items looking for duplicates due to
                    // history items which have a vaccine type uid but no specific vaccine uid
                    IEntityObjectList<ImmunizationHistory> history = patient.ImmunizationHistoryPatient.GetSortedList("AdministeredDateTime", sortDir);
                    foreach (ImmunizationHistory hist in history)
                    {
                        // Reset for each item, so one item's duplicate check does not carry over
                        // to the next.
                        hasDupes = false;
                        // track one occurance of splitting the history
                        // to check for dupes
                        // tacks vaccines to vt based items
                        IEntityObjectList<ListVaccine> vaccinesOnCard = vaccLib.RelatedVaccines(hist.TypeofVaccineUid, configuredVaccinesOnCard);
                        // A vaccine type can map to several vaccine groups on the card, for
                        // example three combination vaccines sharing one type.
                        if (vaccinesOnCard != null && vaccinesOnCard.Count > 1)
                        {
                            IEntityObjectList<ImmunizationHistory> relatedHistory = GetAdministeredMatches(history, hist);
                            // Example: 3 related vaccines but only 1 matching administered history
                            // means the item has not yet been split across all the groups, so it
                            // is treated as a duplicate source.
                            if (relatedHistory != null && relatedHistory.Count < vaccinesOnCard.Count)
                                hasDupes = true;
                        }

                        // Items with a type but no specific vaccine are always split. Items that
                        // already have a vaccine are split again only when the duplicate check
                        // above found too few matches.
                        if (hist.TypeofVaccineUid != Guid.Empty && (hist.VaccineUid == Guid.Empty ||
                            hasDupes))
                        {
                            vaccinesOnCard = vaccLib.RelatedVaccines(hist.TypeofVaccineUid, configuredVaccinesOnCard);
                            // do this so we use the existing history
                            // item in the first related vaccine group and
                            // create new ones for all the other groups
                            bool setVaccInHist = true;
                            // The original item takes the first related vaccine, and each further
                            // related vaccine gets a clone. With related vaccines A, B and C, the
                            // item becomes A, and clones are made for B and C.
                            foreach (ListVaccine vOnCard in vaccinesOnCard)
                            {
                                if (setVaccInHist)
                                {
                                    hist.VaccineUid = vOnCard.VaccineUid;
                                    hist.VaccineName = vOnCard.Name;
                                }
                                else
                                {
                                    // The clone is not added to any list here; it reaches the
                                    // reloaded list only if Clone registers it with the patient's
                                    // history.
                                    ImmunizationHistory newHist = (ImmunizationHistory)hist.Clone();
                                    if (newHist != null)
                                    {
                                        newHist.VaccineUid = vOnCard.VaccineUid;
                                        newHist.VaccineName = vOnCard.Name;
                                    }
                                }

                                setVaccInHist = false;
                            }                            
                        }
                    }
                    // reload the history now because we may have
                    // changed the sort order by setting the vaccine name property
                    history = patient.ImmunizationHistoryPatient.GetSortedList("AdministeredDateTime", sortDir);
                    // start inserting into the table
                    foreach (ImmunizationHistory hist in history)
                    {
                        // Set to -1 for each item so that bounds from the previous item cannot be
                        // reused.
                        int startRowIdx = -1;
                        int endRowIdx = -1;
                        int destRowIdx = -1;

                        existsInVaccineGroup = false;

                        // Items with no administered date, no date name and no visit procedure are
                        // not shown on the card.
                        if (hist.AdministeredDateTime != null ||
                            hist.AdministeredDateName != null ||
                            hist.VisitProcedureUid != Guid.Empty)
                        {
                            // Without a visit, an item tied to a visit procedure is shown only if
                            // that procedure was performed or the item records a refusal.
                            if (visit != null || hist.VisitProcedureUid == Guid.Empty || hist.VisitProcedure.IsPerformed ||
                                hist.ImmzRefusalUid != Guid.Empty)
                            {
                                bool wasInserted = false;
                                
                                if (hist.TypeofVaccineUid != Guid.Empty)
                                {
                                    // Registers the item with the combo tracker before placement,
                                    // so every typed item is tracked even if no row ends up
                                    // holding it.
                                    this.comboTracker.AddRelatedCombo(hist);

                                    wasInserted = false;
                                    
                                    if (hist.TypeofVaccineUid != Guid.Empty && hist.VaccineUid != Guid.Empty)
                                    {
                                        // Passing true checks the item's own vaccine group, so an
                                        // item that is already shown is skipped entirely.
                                        existsInVaccineGroup = ExistsInVaccineGroup(hist, true);
                                        if (!existsInVaccineGroup)
                                        {
                                            // The item's own vaccine has a group on the card;
                                            // otherwise it falls through to every related vaccine
                                            // group.
                                            if (GetVaccineBounds(hist.Vaccine.VaccineUid, ref startRowIdx, ref endRowIdx))
                                            {
                                                InsertHistoryInGroup(hist.Vaccine, hist, ref destRowIdx);
                                                wasInserted = true;
                                                SetSOSP(destRowIdx, hist.VisitProcedure);
                                            }
                                            else
                                            {
                                                // find all of the vaccines that are related
                                                // to this immz hists vaccine type so
                                                // we can insert it in their groups
                                                IEntityObjectList<ListVaccine> vaccOnCard = vaccLib.RelatedVaccines(hist.TypeofVaccineUid, configuredVaccinesOnCard);
                                                // An item can be placed in several related groups
                                                // here, and `wasInserted` stays true once any one of
                                                // them takes it.
                                                foreach (ListVaccine vOnCard in vaccOnCard)
                                                {
                                                    // 9716: prevents items from being in the
                                                    // group twice.
                                                    existsInVaccineGroup = ExistsInVaccineGroup(hist, vOnCard);

                                                    // Insertion needs the group to exist on the card and
                                                    // must not already hold this item.
                                                    if (FindVaccineGroupOnCard(vOnCard.VaccineUid, ref startRowIdx) && !existsInVaccineGroup)
                                                    {
                                                        InsertHistoryInGroup(vOnCard, hist, ref destRowIdx);
                                                        wasInserted = true;
                                                        SetSOSP(destRowIdx, hist.VisitProcedure);
                                                    }
                                                }
                                            }
                                           
                                            // 9716: prevents items from being in the
                                            // group twice.
                                            if (!wasInserted && !existsInVaccineGroup)
                                            {
                                                // its an unscheduled vaccine
                                                // new row
                                                vaccSpread.RowCount++;
                                                // The new last row is filled directly, with no group
                                                // span and no sorting.
                                                AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);
                                                                                          
                                            }
                                        }   
                                    }
                                    else
                                    {
                                        // shows all the vaccines on the card related to the vaccine type
                                        // we need to ignore any dupes that may have been the result of splitting
                                        // the immzHist in the beginning
                                        IEntityObjectList<ListVaccine> vaccOnCard = vaccLib.RelatedVaccines(hist.TypeofVaccineUid, configuredVaccinesOnCard);

                                        // The first related group receives the original item;
                                        // later groups may receive clones.
                                        bool isFirst = true;
                                        foreach (ListVaccine vOnCard in vaccOnCard)
                                        {
                                            ImmunizationHistory useHist = null;
                                            destRowIdx = -1;
                                            useHist = hist;
                                            
                                            // clone the hist so that upon editing
                                            // the SOSP will update all of them
                                            if (hist.VisitProcedureUid != Guid.Empty &&
                                                 vaccOnCard.Count > 1 && !isFirst)
                                                useHist = vaccLib.CloneHistory(hist, true);
                                            
                                            // Covers the case where CloneHistory returns null, so
                                            // the original item is used instead.
                                            if( useHist == null)
                                                useHist = hist;

                                            // Related vaccines whose group is not on the card are
                                            // skipped, and the loop moves on to the next one.
                                            if (GetVaccineBounds(vOnCard.VaccineUid, ref startRowIdx, ref endRowIdx))
                                            {
                                                InsertHistoryInGroup(vOnCard, useHist, ref destRowIdx);
                                                wasInserted = true;
                                                SetSOSP(destRowIdx, useHist.VisitProcedure);
                                            }

                                            isFirst = false;
                                        }

                                        // if no related vaccine was found append to end
                                        if (vaccOnCard.Count == 0 || !wasInserted)
                                        {
                                            // new row
                                            this.vaccSpread.RowCount++;
                                            // Reached when the type has no related vaccines or
                                            // none of their groups exist on the card; the item
                                            // then gets one unscheduled row.
                                            AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);                                         
                                        }                                    
                                     
                                    }
                                    
                                }
                                else if (hist.VaccineUid != Guid.Empty)
                                {
                                    // Items with a vaccine but no type go into that vaccine's
                                    // group. No SOSP value is set for them in either branch.
                                    if (GetVaccineBounds(hist.VaccineUid, ref startRowIdx, ref endRowIdx))
                                    {
                                        InsertHistoryInGroup(hist.Vaccine, hist, ref destRowIdx);
                                    }
                                    else
                                    {
                                        // `destRowIdx` is set here to the appended row, although
                                        // it is not used further for this item.
                                        this.vaccSpread.RowCount++;
                                        AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);
                                        destRowIdx = this.vaccSpread.RowCount - 1;
                                    }
                                }
                                else if (hist.VaccineName != null && hist.VaccineName != string.Empty)
                                {
                                    // Items with only a vaccine name are matched to a group by
                                    // that name through the string overload.
                                    InsertHistoryInGroup(hist.VaccineName, hist, ref destRowIdx);
                                    SetSOSP(destRowIdx, hist.VisitProcedure);
                                }
                                else
                                {
                                    // new row
                                    this.vaccSpread.RowCount++;
                                    // Items with neither type, vaccine nor name are always
                                    // appended as their own row.
                                    AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);
                                    destRowIdx = this.vaccSpread.RowCount - 1;
                                    SetSOSP(destRowIdx, hist.VisitProcedure);
                                }                                

                            }
                        }
                    }

                    // The view options run after every row exists, so they also apply to rows that
                    // were just inserted.
                    ShowOnlyAdministeredVaccines(hideVacant);
                    ShowHideStrikeouts(showStrikeOuts);
                    ShowAdminTime(showTimeColumn);

                    // reset the active cell back to the first one
                    ResetActiveCell();
                }
            }  
        }    
        
        /// <summary>
        /// Makes the first row whose AdminDate cell has a yellow background the active cell. If no
        /// row matches, the active cell is left unchanged.
        /// </summary>
        private void ResetActiveCell()
        {
            // active cell is always the first one w/date
            foreach (FarPoint.Win.Spread.Row row in this.vaccSpread.Rows)
            {
                // The yellow background is the marker tested here; the rows are scanned top to
                // bottom and the loop stops at the first match.
                if (this.vaccSpread.Cells[row.Index, this.GetColumnIndex("AdminDate")].BackColor == Color.Yellow)
                {
                    this.vaccSpread.SetActiveCell(row.Index, this.GetColumnIndex("AdminDate"));
                    break;
                }            
            }
        }

        #endregion

        #region VaccineCard Org \ Sort Helper Methods

        /// <summary>
        /// Writes the procedure's performed state into the row's SOSP cell and sets its lock.
        /// Nothing happens when there is no procedure or the row index is outside the grid.
        /// </summary>
        private void SetSOSP(int rowIdx, VisitProcedure vproc)
        {
            if (vproc != null && InBounds(rowIdx))
            {
                // The cell stores 1 for performed and 0 for not performed.
                this.vaccSpread.Cells[rowIdx, GetColumnIndex("SOSP")].Value = vproc.IsPerformed ? 1 : 0;
                // The lock is computed per row, so rows holding the same procedure can end up with
                // different lock states.
                this.vaccSpread.Cells[rowIdx, GetColumnIndex("SOSP")].Locked = LockSOSP(rowIdx, vproc);

            }
        }

        /// <summary>
        /// Returns false, meaning unlocked, only when the row holds a history, the procedure
        /// belongs to the current visit, and the administered date falls on the visit date. Any
        /// other combination keeps the cell locked.
        /// </summary>
        private bool LockSOSP(int rowIdx, VisitProcedure vproc)
        {
            bool lockSOSP = true;

            ImmunizationHistory hist = GetHistoryObject(rowIdx);

            // if it can be locked look to see if the date is the same day and 
            // vproc belong to the current visit
            if (hist != null && vproc != null && vproc.Visit != null && this.visit != null && vproc.VisitUid == this.visit.VisitUid)
            {
                // Only the calendar dates are compared. A history given at 3 PM on the visit day
                // unlocks; one given the day before stays locked.
                if (hist.AdministeredDateTime.Date == visit.VisitDate.DateTime.Date)
                    lockSOSP = false;   
            }

            return lockSOSP;
        }


        // start at end and work up to start index
        private int SortInsert(ImmunizationHistory hist, int startRowIdx, int endRowIdx)
        {
            // Places `hist` within the group spanning `startRowIdx`..`endRowIdx` by its date,
            // scanning the rows from top to bottom. It returns the row used, or -1 only if no row
            // was written.
            int vaccColIdx = GetColumnIndex("Vaccine");
            int dateColIdx = GetColumnIndex("AdminDate");
            int destRowIdx = -1;
            // The group's Vaccine cell on its first row spans the whole group, so this span is the
            // group's height before the insert.
            int rowSpan = this.vaccSpread.Cells[startRowIdx, vaccColIdx].RowSpan;
            int done = -1;

            for (int rowIdx = startRowIdx; rowIdx <= endRowIdx; rowIdx++)
            {
                // 9710: tags no longer on the cells, they're on the rows
                object curVaccID = this.vaccSpread.Rows[startRowIdx].Tag;
                // The row and cell tags are read from the group's first row on each pass, so every
                // inserted row gets the group's tags.
                object vType = this.vaccSpread.Cells[startRowIdx, vaccColIdx].Tag;

                // The first blank row reached is filled in place without any date comparison;
                // filled rows are compared by date.
                if (!IsBlankRow(rowIdx))
                {
                    // An empty or unparsable date on a filled row is treated as now, so such a row
                    // sorts as the latest date.
                    string dateString = this.vaccSpread.Cells[rowIdx, dateColIdx].Value == null ? null : this.vaccSpread.Cells[rowIdx, dateColIdx].Value.ToString();
                    DateTime admDate;

                    // set the date to now if we can't 
                    // parse it
                    if (String.IsNullOrEmpty(dateString) || !DateTime.TryParse(dateString, out admDate))
                        admDate = DateTime.Now;
                    
                    // Both direction branches set this to true whenever they do not skip the row.
                    bool insertRow = false;
                    
                    // check for sort direction
                    if (sortDir == SortDirection.Ascending)
                    {
                        // Ascending example: with rows dated Jan 5 and Mar 10, a Feb 1 history
                        // skips Jan 5 and is inserted at the Mar 10 row, ahead of it.
                        if (hist.AdministeredDateTime.Date > admDate)
                            continue;

                        // insert before
                        insertRow = true;
                    }
                    else
                    {   
                        // Descending order mirrors this: the history is skipped past rows with
                        // later dates and placed before the first row with the same or an earlier
                        // date.
                        if (hist.AdministeredDateTime.Date < admDate)
                            continue;

                        // insert before
                        insertRow = true;
                    }

                    if (!insertRow)
                        continue;
                   

                    // Inserting at the group's first row shifts the old first row down by one.
                    if (rowIdx == startRowIdx)
                    {
                        // new row
                        this.vaccSpread.Rows[rowIdx].Add();
                        destRowIdx = rowIdx;

                        // The grown span and the vaccine name are moved onto the new first row
                        // from the row that was shifted below it.
                        this.vaccSpread.Cells[rowIdx, vaccColIdx].RowSpan = rowSpan + 1;
                        this.vaccSpread.Cells[rowIdx, vaccColIdx].Value = this.vaccSpread.Cells[rowIdx + 1, vaccColIdx].Value;
                    }                        
                    else
                    {
                        // A row after this one shows the grid continues, so a row is inserted
                        // here; otherwise the grid grows by one row at the end.
                        if (InBounds(rowIdx + 1))
                        {
                            destRowIdx = rowIdx;                            
                            this.vaccSpread.Rows[rowIdx].Add();
                            this.vaccSpread.Cells[startRowIdx, vaccColIdx].RowSpan = rowSpan + 1;
                        }
                        else
                        {
                            // `startRowIdx`'s span is not changed in this branch.
                            this.vaccSpread.RowCount++;
                            destRowIdx = this.vaccSpread.RowCount - 1;
                        }
                    }

                    // These tags mark the new row as part of the group for later group lookups.
                    this.vaccSpread.Cells[destRowIdx, vaccColIdx].Tag = vType;
                    this.vaccSpread.Rows[destRowIdx].Tag = curVaccID;
                    // add the history
                    AddHistoryToRow(hist, destRowIdx);
                    done = destRowIdx;
                    break;
                                                
                }
                else // blankrow add
                {
                    // The blank row already belongs to the group, so only the history data is
                    // written.
                    AddHistoryToRow(hist, rowIdx);
                    done = rowIdx;
                    break;
                }
            }

            // no row took the entry, so it goes after the last row of the group
            if (done == -1)
            {
                // No filled row had a later date (ascending) or an earlier date (descending), and
                // there was no blank row, so the item goes last in the group.
                object groupVaccID = this.vaccSpread.Rows[startRowIdx].Tag;
                object groupVType = this.vaccSpread.Cells[startRowIdx, vaccColIdx].Tag;

                if (InBounds(endRowIdx + 1))
                {
                    this.vaccSpread.Rows[endRowIdx + 1].Add();
                    destRowIdx = endRowIdx + 1;
                }
                else
                {
                    this.vaccSpread.RowCount++;
                    destRowIdx = this.vaccSpread.RowCount - 1;
                }

                // The group's span grows by one to cover the new last row.
                this.vaccSpread.Cells[startRowIdx, vaccColIdx].RowSpan = rowSpan + 1;
                this.vaccSpread.Cells[destRowIdx, vaccColIdx].Tag = groupVType;
                this.vaccSpread.Rows[destRowIdx].Tag = groupVaccID;
                AddHistoryToRow(hist, destRowIdx);
                done = destRowIdx;
            }

            // The return value is the row that now holds `hist`.
            return done;
        }

        /// <summary>
        /// Returns only those vaccines related to the vaccine type that have a group on the card.
        /// The result is a new list, and it is empty when none of them are present.
        /// </summary>
        private IEntityObjectList<ListVaccine> FindVaccinesOnCard(Guid tovUid)
        { 
            IEntityObjectList<ListVaccine> vaccOnCard = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            IEntityObjectList<ListVaccine> vaccines = vaccLib.RelatedVaccines(tovUid, configuredVaccinesOnCard);
            int startRowIdx = -1;

            foreach (ListVaccine v in vaccines)
            {
                if (FindVaccineGroupOnCard(v.VaccineUid, ref startRowIdx))
                {
                    vaccOnCard.Add(v);
                }
            }

            return vaccOnCard;
        }

        /// <summary>
        /// Sets the lock flag on every cell in the row and column rectangle, inclusive. Nothing
        /// changes unless both row indexes are in bounds; the column range is not checked.
        /// </summary>
        private void SetLockStateOnRow(int startRowIdx, int endRowIdx, int startColIdx, int endColIdx, bool lockIt)
        {
            if (InBounds(startRowIdx) && InBounds(endRowIdx))
            {
                for (int rowIdx = startRowIdx; rowIdx <= endRowIdx; rowIdx++)
                {
                    for (int colIdx = startColIdx; colIdx <= endColIdx; colIdx++)
                    {
                        this.vaccSpread.Cells[rowIdx, colIdx].Locked = lockIt;
                    }
                }
            }
        }

        // checks the slots already in the card
        // and tries to insert the passed immz hist into
        // a vacant slot in the set
        private void InsertHistoryInGroupAsSorted(ImmunizationHistory hist)
        {
            // Places a single history on the card in date order, for use outside the full reload.
            // It returns without doing anything when the administered date is null.
            int startRowIdx = -1;
            int endRowIdx = -1;
            int destRowIdx = -1;
            

            if (hist.AdministeredDateTime != null)
            {
                if (hist.TypeofVaccineUid != Guid.Empty)
                {
                    // The item is tracked by its vaccine type before placement. LoadPatientHistory
                    // uses AddRelatedCombo for this instead.
                    this.comboTracker.Add(hist.TypeofVaccineUid, hist);

                    if( hist.VaccineUid != Guid.Empty)
                    {
                        // An item already shown in its vaccine group is not added a second time.
                        if (ExistsInVaccineGroup(hist, true))
                            return;

                        // find the matching group
                        if (FindVaccineGroupOnCard(hist.VaccineUid, ref startRowIdx))
                        {
                            InsertHistoryInGroup(hist.Vaccine, hist, ref destRowIdx);
                        }
                        // append to the end of the card
                        else
                        {
                            // new row
                            this.vaccSpread.RowCount++;
                            AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);                            
                        }
                    }
                    else
                    {
                        // Only related vaccines whose group is on the card are returned, so each
                        // loop pass below has a real group to insert into.
                        IEntityObjectList<ListVaccine> vaccOnCard = FindVaccinesOnCard(hist.TypeofVaccineUid);

                        // create a slot for each related vaccine on the card
                        if (vaccOnCard != null && vaccOnCard.Count > 0)
                        {
                            foreach (ListVaccine v in vaccOnCard)
                            {
                                // If the bounds lookup fails, the last row of the grid stands in
                                // as a one-row range.
                                if (!GetVaccineBounds(v.VaccineUid, ref startRowIdx, ref endRowIdx))
                                {
                                    startRowIdx = this.vaccSpread.RowCount - 1;
                                    endRowIdx = startRowIdx;
                                }

                                // One slot is created for each related group, so a type-only item
                                // appears once per group.
                                destRowIdx = SortInsert(hist, startRowIdx, endRowIdx);                                
                            }
                        }
                        // append to the end of the card
                        else
                        {                            
                            // new row
                            this.vaccSpread.RowCount++;
                            // The freshly added last row is blank, so SortInsert fills it
                            // directly.
                            SortInsert(hist, this.vaccSpread.RowCount - 1, this.vaccSpread.RowCount - 1);
                            return;
                        }
                    }
                }
                else
                {                   
                    // Items without a type are looked up through the history-based
                    // GetVaccineBounds overload.
                    if (!GetVaccineBounds(hist, ref startRowIdx, ref endRowIdx))
                    {
                        startRowIdx = this.vaccSpread.RowCount - 1;
                        endRowIdx = startRowIdx;
                    }
                    SortInsert(hist, startRowIdx, endRowIdx);                    
                }
            }
        }


        /// <summary>
        /// Finds or makes a free row in the group named `vaccineName` and writes `hist` there. It
        /// sets `destIdx` only when a row was filled; otherwise `destIdx` is left unchanged.
        /// </summary>
        private void InsertHistoryInGroup(string vaccineName, ImmunizationHistory hist, ref int destIdx)
        {
            int startRowIdx = -1;
            int endRowIdx = -1;
            int rowIdx = -1;
            // Besides the true/false result, the lookup returns the group bounds and, when one
            // exists, a vacant row.
            if (!this.VaccineGroupHasVacancy(vaccineName, ref startRowIdx, ref endRowIdx, ref rowIdx))
            {
                // create a vacancy                
                if (startRowIdx != -1 && endRowIdx != -1)
                {
                    // No vacant row was returned, so a new row is added just below the group's
                    // last row.
                    if (rowIdx == -1)
                    {
                            // A row below the group means a row is inserted there, pushing later
                            // groups down; otherwise the grid grows by one row at the end.
                            if (InBounds(endRowIdx + 1))
                            {
                                this.vaccSpread.Rows[endRowIdx + 1].Add();
                                rowIdx = endRowIdx + 1;
                            }
                            else
                            {
                                this.vaccSpread.RowCount++;
                                rowIdx = this.vaccSpread.RowCount - 1;
                            }

                        // The group's first Vaccine cell span is extended so that it covers the
                        // added row.
                        this.vaccSpread.Cells[startRowIdx, GetColumnIndex("Vaccine")].RowSpan++;
                    }
                }
                else
                {
                    // insert one at the end and append hist info
                    // new row
                    this.vaccSpread.RowCount++;
                    // With no group found for the name, the item gets a new row at the bottom of
                    // the card, outside any span.
                    rowIdx = this.vaccSpread.RowCount - 1;
                }                            	
            }

            // Guards against the -1 left when the group bounds were only partly found.
            if (InBounds(rowIdx))
            {
                AddHistoryToRow(hist, rowIdx);
                destIdx = rowIdx;
            }
            
        }

        /// <summary>
        /// Vaccine-based counterpart of the name overload. It does nothing unless the vaccine's
        /// group is on the card, and it sets `destRowIdx` only when a row was filled.
        /// </summary>
        private void InsertHistoryInGroup(ListVaccine vaccine, ImmunizationHistory hist, ref int destRowIdx)
        {
            int startRowIdx = -1;
            int endRowIdx = -1;
            int rowIdx = -1;
            if (GetVaccineBounds(vaccine.VaccineUid, ref startRowIdx, ref endRowIdx))
            {
                // The vacancy lookup returns a free row in the group, if one exists, through
                // `rowIdx`.
                if (!this.VaccineGroupHasVacancy(vaccine, ref rowIdx))
                {
                    // insert one at the end and append hist info
                    // new row

                        if (InBounds(endRowIdx + 1))
                        {
                            // The new row is added at the group's last index and the Vaccine span
                            // is not changed here; when nothing follows the group, the grid grows
                            // by one row at the end instead.
                            this.vaccSpread.Rows[endRowIdx].Add();
                            rowIdx = endRowIdx;
                        }
                        else
                        {
                            this.vaccSpread.RowCount++;
                            rowIdx = this.vaccSpread.RowCount - 1;
                        }
                	
                }
                // The history is written only when a valid row was found or made.
                if (InBounds(rowIdx))
                {
                    AddHistoryToRow(hist, rowIdx);
                    destRowIdx = rowIdx;
                }
            }
        }

        /// <summary>
        /// A row counts as blank when its AdminDate cell has a null value; the other cells are not
        /// checked.
        /// </summary>
        private bool IsBlankRow(int rowIdx)
        {
            object admDate = this.vaccSpread.Cells[rowIdx, GetColumnIndex("AdminDate")].Value;

            return admDate == null;
        }

        #endregion

        #region AppendToEndofCard Method

        /// <summary>
        /// Adds `hist` as a new last row, outside any vaccine group and without sorting. A null
        /// history is ignored.
        /// </summary>
        private void AppendToEndofCard(ImmunizationHistory hist)
        {
            if (hist != null)
            {
                // new row
                this.vaccSpread.RowCount++;
                AddHistoryToRow(hist, this.vaccSpread.RowCount - 1);
            }
        }

        #endregion
    }
}
